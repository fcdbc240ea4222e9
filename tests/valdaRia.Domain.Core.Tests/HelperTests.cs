/*
 * Covers small library helpers one at a time: JSON that leaves out null properties and its HTTP
 * content form, webhook event types mapped to number pairs and topic strings, culture-independent
 * date strings, month comparison, line-ending conversion and the contents of ModulesFromWeb.
 */
using System.Globalization;
using System.Text;
using valdaRia.Domain.Core.Constants;
using valdaRia.Domain.Core.Enums;
using valdaRia.Domain.Core.Extensions;
using valdaRia.Domain.Core.Helpers;

namespace valdaRia.Domain.Core.Tests;

public class HelperTests
{
    private class Sample
    {
        public string? Name { get; set; }
        public string? Note { get; set; }
    }

    [Fact]
    public async Task JsonConvertNoNull_LeavesOutNullsAndReadsBlankAsDefault()
    {
        var sample = new Sample { Name = "Acme" };
        // Note is null, so it is left out of the JSON entirely.
        Assert.Equal("{\"Name\":\"Acme\"}", JsonConvertNoNull.SerializeObject(sample));

        var content = sample.ToJsonStringContent();
        // The content is labelled application/json with charset utf-8 and carries the same
        // null-free JSON.
        Assert.Equal("application/json", content.Headers.ContentType!.MediaType);
        Assert.Equal("utf-8", content.Headers.ContentType.CharSet);
        Assert.Equal("{\"Name\":\"Acme\"}", await content.ReadAsStringAsync());

        // Whitespace-only input gives null instead of a parse error.
        Assert.Null(JsonConvertNoNull.DeserializeObject<Sample>(" "));
        Assert.Equal("Acme", JsonConvertNoNull.DeserializeObject<Sample>("{\"Name\":\"Acme\"}")!.Name);
    }

    [Theory]
    [InlineData(WebhookEventType.DocumentCreate, 11, 0, "document.create")]
    [InlineData(WebhookEventType.SendRd, 8, 11, "activity.send_rd")]
    [InlineData(WebhookEventType.SendEmail, 8, 12, "activity.send_email")]
    [InlineData(WebhookEventType.SendSms, 8, 13, "activity.send_sms")]
    public void WebhookTopicEvent_GivesNumbersAndTopicOfEachType(WebhookEventType type, int first, int second, string topic)
    {
        // Each type maps to two numbers and a topic string, for example SendRd gives (8, 11) and
        // activity.send_rd.
        Assert.Equal((first, second), WebhookTopicEvent.GetTopicEventNumbers(type));
        Assert.Equal(topic, WebhookTopicEvent.GetTopicEventString(type));
    }

    [Fact]
    public void WebhookTopicEvent_ThrowsOutsideTheEnum()
    {
        // A cast value that names no enum member makes both methods throw
        // ArgumentOutOfRangeException.
        Assert.Throws<ArgumentOutOfRangeException>(() => WebhookTopicEvent.GetTopicEventNumbers((WebhookEventType)9));
        Assert.Throws<ArgumentOutOfRangeException>(() => WebhookTopicEvent.GetTopicEventString((WebhookEventType)9));
    }

    [Fact]
    public void DateStrings_AreTheSameWhateverTheCulture()
    {
        // The culture is restored in finally so the change does not carry into later code on this
        // thread.
        var saved = CultureInfo.CurrentCulture;
        try
        {
            // th-TH defaults to the Thai Buddhist calendar, so a culture-bound format would show
            // another year; seeing 2024 shows the helpers format invariantly.
            CultureInfo.CurrentCulture = new CultureInfo("th-TH");
            var value = new DateTime(2024, 3, 5, 14, 7, 9);
            Assert.Equal("2024-03-05T14:07:09", value.ToDefaultDateTimeString());
            Assert.Equal("2024-03-05", value.ToDefaultDateString());
        }
        finally
        {
            CultureInfo.CurrentCulture = saved;
        }
    }

    [Fact]
    public void IsEarlierMonth_ComparesYearAndMonthOnly()
    {
        // Only year and month count: Jan 31 is earlier than Feb 1, two February days are not, and
        // December 2023 is earlier than January 2024.
        Assert.True(new DateTime(2024, 1, 31).IsEarlierMonth(new DateTime(2024, 2, 1)));
        Assert.False(new DateTime(2024, 2, 1).IsEarlierMonth(new DateTime(2024, 2, 28)));
        Assert.True(new DateTime(2023, 12, 1).IsEarlierMonth(new DateTime(2024, 1, 1)));
        Assert.False(new DateTime(2025, 1, 1).IsEarlierMonth(new DateTime(2024, 12, 1)));
    }

    [Fact]
    public void ToStringCrLf_TurnsBareLineFeedsIntoCrLf()
    {
        // Lone \n characters become \r\n while an existing \r\n pair is kept as it is, not
        // doubled.
        Assert.Equal("\r\na\r\nb\r\n", new StringBuilder("\na\r\nb\n").ToStringCrLf());
    }

    [Fact]
    public void ModulesFromWeb_MatchesWhateverTheCase()
    {
        // Lower-case importweb is found, while ImportApi is not among the modules.
        Assert.Contains("importweb", ModuleConstants.ModulesFromWeb);
        Assert.DoesNotContain("ImportApi", ModuleConstants.ModulesFromWeb);
    }
}

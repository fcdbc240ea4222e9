/*
 * Exercises the domain models' own behaviour with xUnit. It covers how response wrappers choose a
 * status code and compose description text, and which messages the FluentValidation company
 * validator and the DataAnnotations attributes produce. It also checks how DNS readers parse and
 * combine verification, how list wrappers count and number rows, how feature flags combine and how
 * Clone copies. Tests build models directly and share small helpers that make an error, a valid
 * company and a DataAnnotations message list.
 */
using System.ComponentModel.DataAnnotations;
using ValidationFailure = FluentValidation.Results.ValidationFailure;
using valdaRia.Domain.Core.Dtos;
using valdaRia.Domain.Core.Enums;
using valdaRia.Domain.Core.Models;
using valdaRia.Domain.Core.ViewModels;
using static valdaRia.Domain.Core.ViewModels.ResponseMessage;

namespace valdaRia.Domain.Core.Tests;

public class ModelTests
{
    /// <summary>
    /// Builds an invalid-parameter error whose MetaData holds the given number of distinct keys, so
    /// tests can steer ResponseMessage's status by entry count; 0 adds none.
    /// </summary>
    private static ResponseErrorMessage ErrorWith(int entries)
    {
        var error = new ResponseErrorMessage(HttpStatusCode.InvalidParameter);
        for (var i = 0; i < entries; i++)
        {
            error.MetaData["field" + i] = "bad";
        }
        return error;
    }

    [Fact]
    public void ResponseMessage_StatusFollowsThePayload()
    {
        Assert.Equal(HttpStatusCode.Success, new ResponseMessage(new { Id = 1 }).status.Code);
        // Zero or one metadata entry maps to the single-parameter code and two or more to the
        // multi-parameter code; an empty ValidationFailure list still gives the multi-parameter
        // code, so that path ignores the count.
        Assert.Equal(HttpStatusCode.ErrorWith1Parameter, new ResponseMessage(ErrorWith(0)).status.Code);
        Assert.Equal(HttpStatusCode.ErrorWith1Parameter, new ResponseMessage(ErrorWith(1)).status.Code);
        Assert.Equal(HttpStatusCode.ErrorWithMoreThan1Parameter, new ResponseMessage(ErrorWith(2)).status.Code);
        Assert.Equal(HttpStatusCode.ErrorWithMoreThan1Parameter, new ResponseMessage(new List<ValidationFailure>()).status.Code);
    }

    [Theory]
    [InlineData(HttpStatusCode.Success, "Success done")]
    [InlineData(HttpStatusCode.ErrorWith1Parameter, "Invalid required parameter. done")]
    [InlineData(HttpStatusCode.ErrorWithMoreThan1Parameter, "Invalid parameter entered. done")]
    [InlineData(HttpStatusCode.Created, "")]
    public void ResponseMessageStatus_DescribesEachCodeWithTheCustomMessage(HttpStatusCode code, string description)
    {
        // The custom message follows the code's text after one space, so Success plus done gives
        // Success done; a code with no text, such as Created, gives an empty description even with
        // a custom message set.
        Assert.Equal(description, new ResponseMessageStatus { Code = code, CustomMessage = "done" }.Description);
    }

    [Theory]
    [InlineData(HttpStatusCode.MissingParameter, "Missing required parameters.")]
    [InlineData(HttpStatusCode.InvalidParameter, "Invalid parameters entered.")]
    [InlineData(HttpStatusCode.EmptyStringNotSupport, "Empty string input not supported.")]
    [InlineData(HttpStatusCode.RecordDoNotExist, "Requested entity record does not exist.")]
    [InlineData(HttpStatusCode.Unrecognizedfieldname, "Unrecognized field name was entered - Please check spelling and/or refer to the API docs for correct name.")]
    [InlineData(HttpStatusCode.DuplicatedData, "ข้อมูลซ้ำกับที่มีอยู่แล้ว ไม่สามารถ Insert หรือ Update ได้ Data entry duplicated with existing.")]
    [InlineData(HttpStatusCode.UserAuthenRequired, "Missing required authorization credentials.")]
    public void ResponseErrorMessage_GivesSubCodeAndTextPerCode(HttpStatusCode code, string text)
    {
        var error = new ResponseErrorMessage(code, " (x)");
        // SubCode is E followed by the enum member's name, since joining an enum to a string uses
        // its name, e.g. EMissingParameter.
        Assert.Equal("E" + code, error.SubCode);
        // Unlike ResponseMessageStatus, the extra text is appended with no separator, so it
        // carries its own leading space; a code with no text gives an empty description.
        Assert.Equal(text + " (x)", error.Description);
        Assert.Equal("", new ResponseErrorMessage(HttpStatusCode.Success, " (x)").Description);
    }

    [Fact]
    public void LineLiffAddressResponse_CarriesTheAddressOrTheErrorWithItsMessage()
    {
        var address = new LineLiffAddress();
        var found = new LineLiffAddressResponse(address);
        Assert.Same(address, found.data);
        Assert.Equal("Success", found.status.Description);

        var failed = new LineLiffAddressResponse(HttpStatusCode.ErrorWith1Parameter, "Liff id not found.");
        Assert.Null(failed.data);
        // The code-and-message constructor leaves data null and joins the code text and message
        // with one space.
        Assert.Equal("Invalid required parameter. Liff id not found.", failed.status.Description);
    }

    private static CreateCompanyViewModel GoodCompany() => new()
    {
        CustomerCode = "C0001", RefClientId = 12, Environment = 64002,
        CompanyName = "Siam Paper", TaxId = "0105558000001", EmailAlert = "alerts@example.com",
    };

    [Fact]
    public void CreateCompanyViewModelValidator_AcceptsAGoodCompany()
    {
        Assert.True(new CreateCompanyViewModelValidator().Validate(GoodCompany()).IsValid);
    }

    [Fact]
    public void CreateCompanyViewModelValidator_GivesEachRulesMessage()
    {
        var bad = GoodCompany();
        (bad.RefClientId, bad.Environment, bad.CompanyName, bad.TaxId, bad.EmailAlert, bad.CustomerCode) = (0, 64004, "", "12-3", "nobody", null!);
        Assert.Equal([
            "Ref Client ID must be greater than 0.", "Environment must be between 64001 and 64003.",
            "Company Name is required.", "Company Name must be between 2 and 500 characters.",
            "Tax ID must be numeric.", "A valid email address is required.", "CustomerCode must be not null.",
            "CustomerCode must be not empty."],
            new CreateCompanyViewModelValidator().Validate(bad).Errors.Select(it => it.ErrorMessage));

        (bad.TaxId, bad.CustomerCode) = ("", "");
        // An empty TaxId fails both required and numeric, but an empty CustomerCode fails only
        // not-empty, so the not-null rule fires for null alone.
        var errors = new CreateCompanyViewModelValidator().Validate(bad).Errors;
        Assert.Equal(["Tax ID is required.", "Tax ID must be numeric."], errors
            .Where(it => it.PropertyName == "TaxId").Select(it => it.ErrorMessage));
        Assert.Equal(["CustomerCode must be not empty."], errors
            .Where(it => it.PropertyName == "CustomerCode").Select(it => it.ErrorMessage));
    }

    private static string[] Check(object model)
    {
        var results = new List<ValidationResult>();
        // validateAllProperties must be true, or TryValidateObject checks only Required attributes
        // and the Range and custom checks would pass unseen; the tests compare the message list,
        // so the returned flag is ignored.
        Validator.TryValidateObject(model, new ValidationContext(model), results, validateAllProperties: true);
        return results.Select(it => it.ErrorMessage!).ToArray();
    }

    [Fact]
    public void DataAnnotations_HoldAsModelBindingChecksThem()
    {
        Assert.Empty(Check(new TransactionHistoryRequest { RoundDay = 1, Month = 1, Year = 2024 }));
        // Both ends hold: RoundDay takes only 1 or 26, Month 1 to 12 and Year 1900 to 9999, so
        // 9999 passes while 1899 and 13 fail with the default Range messages.
        Assert.Empty(Check(new TransactionHistoryRequest { RoundDay = 26, Month = 12, Year = 9999 }));
        Assert.Equal(["RoundDay must be either 1 or 26"], Check(new TransactionHistoryRequest { RoundDay = 15, Month = 6, Year = 2024 }));
        Assert.Equal(["The field Month must be between 1 and 12.", "The field Year must be between 1900 and 9999."],
            Check(new TransactionHistoryRequest { RoundDay = 1, Month = 13, Year = 1899 }));

        Assert.Equal(["The LineChanelAccessToken field is required."], Check(new UpdateLiffRequest { LineLiff = "liff" }));
        Assert.Empty(Check(new UpdateLiffRequest { LineChanelAccessToken = "token" }));

        Assert.Empty(Check(new CompanyProfileForPatchDto { CertType = CertType.Advanced }));
        // A cast number the attribute does not accept as a CertType is rejected with the custom
        // message.
        Assert.Equal(["Invalid CertType value."], Check(new CompanyProfileForPatchDto { CertType = (CertType)2 }));
    }

    [Fact]
    public void DnsCustomRecordModel_IsVerifiedOverItsReadersAndMxReadersSplitFilterVerified()
    {
        var mx = new DnsRecordReader { Type = DnsClientX.DnsRecordType.MX, FilterVerified = "10 mail.example.com", IsVerified = true };
        var txt = new DnsRecordReader { Type = DnsClientX.DnsRecordType.TXT, FilterVerified = "v=spf1 -all", IsVerified = true };
        var model = new DnsCustomRecordModel { DnsRecordReaders = [mx, txt] };

        Assert.True(model.IsVerified);
        // An MX reader splits FilterVerified at the space into Priority 10 and host
        // mail.example.com; other record types leave both empty.
        Assert.Equal(("10", "mail.example.com"), (mx.Priority, mx.Verified));
        Assert.Equal(("", ""), (txt.Priority, txt.Verified));

        // The model is verified only while every reader is, so clearing one reader turns it false
        // without rebuilding the model.
        txt.IsVerified = false;
        Assert.False(model.IsVerified);
    }

    [Fact]
    public void ListOf_CountsTheRowsWhenNoTotalIsGiven()
    {
        Assert.Equal(3, new ListOf<string>(["a", "b", "c"]).Count);
        // A given total overrides the row count, so one row can report 40 for paging.
        Assert.Equal(40, new ListOf<string>(["a"], 40).Count);
    }

    [Fact]
    public void MuiDataGridResponse_NumbersTheRowsFromTheFirstWhenOnlyTakeIsGiven()
    {
        // With only a take given, row indexes start at 0 and the page is 0.
        var response = new MuiDataGridResponse<GridDocument>([new GridDocument(), new GridDocument()], 2, new PagingViewModel(10));

        Assert.Equal([0, 1], response.Result.Select(it => it.Index));
        Assert.Equal(0, response.Page);
    }

    [Fact]
    public void EnabledFeatures_TheSkipCheckIsOnOnlyWhenItIsEnabled()
    {
        var company = new Company { EnabledFeatures = EnabledFeatures.CopyPrintOutput | EnabledFeatures.SendPrintApproval | EnabledFeatures.ZipOutputFile };
        // Flags combine bitwise, so the skip check is off unless its own bit is set, and assigning
        // only it drops the others.
        Assert.False(company.EnabledFeatures.HasFlag(EnabledFeatures.SkipDocumentNoExistCheck));

        company.EnabledFeatures = EnabledFeatures.SkipDocumentNoExistCheck;
        Assert.True(company.EnabledFeatures.HasFlag(EnabledFeatures.SkipDocumentNoExistCheck));
        Assert.False(company.EnabledFeatures.HasFlag(EnabledFeatures.CopyPrintOutput));
    }

    [Fact]
    public void EmailDeliveryReport_CloneIsAShallowCopy()
    {
        var report = new EmailDeliveryReport { EtaxNo = "E1", EmailAddress = "a@example.com", SendCount = 2, JobTaskDetail = new JobTaskDetail() };
        var copy = report.Clone();

        Assert.NotSame(report, copy);
        Assert.Equal(("E1", "a@example.com", 2), (copy.EtaxNo, copy.EmailAddress, copy.SendCount));
        // The copy is a new object with the same values, but the JobTaskDetail reference is
        // shared.
        Assert.Same(report.JobTaskDetail, copy.JobTaskDetail);
    }

    [Fact]
    public void ReportDto_CloneCopiesTheRow()
    {
        var row = new ReportDto();
        var number = 1;
        foreach (var property in typeof(ReportDto).GetProperties())
        {
            // Gives each property a distinct value by type, with DateTime as the fallback, so
            // every property must be a string, int, decimal or DateTime, and number, used as the
            // day, must stay within a month.
            object value = property.PropertyType == typeof(string) ? "v" + number
                : property.PropertyType == typeof(int) ? number
                : property.PropertyType == typeof(decimal) ? (decimal)number
                : new DateTime(2024, 1, number);
            property.SetValue(row, value);
            number++;
        }

        var copy = row.Clone();
        Assert.NotSame(row, copy);
        // Each property is compared by value, so any property the clone skips keeps its default
        // and fails.
        Assert.All(typeof(ReportDto).GetProperties(), property => Assert.Equal(property.GetValue(row), property.GetValue(copy)));
    }
}

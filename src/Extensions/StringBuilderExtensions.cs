/*
 * Converts each bare LF in the builder to CRLF, changing the builder itself, then returns the
 * text.
 */
using System.Text;

namespace valdaRia.Domain.Core.Extensions;

public static class StringBuilderExtensions
{
    public static string ToStringCrLf(this StringBuilder sb)
    {
        for (int i = 0; i < sb.Length; i++)
        {
            if (sb[i] == '\n' && (i == 0 || sb[i - 1] != '\r'))
            {
                sb.Insert(i, '\r');
                // Steps past the shifted LF so it is not visited again.
                i++;
            }
        }

        return sb.ToString();
    }
}

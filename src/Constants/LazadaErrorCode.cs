/*
 * Lazada response codes: "0" for success, and a code for an illegal access token.
 */
namespace valdaRia.Domain.Core.Constants;

public class LazadaErrorCode
{
    public const string Success = "0";
    public const string IllegalAccessToken = "IllegalAccessToken";
}

/*
 * Holds Shopee error code strings as constants, with common codes nested under Common.
 */
namespace valdaRia.Domain.Core
{
    public class ShopeeErrorCode
    {
        public const string InvalidAccessToken = "invalid_acceess_token";
        public class Common
        {
            public const string BatchApiAllFailed = "common.batch_api_all_failed";
        }
    }
}

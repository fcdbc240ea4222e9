/*
 * Relative API paths for Lazada order, order item, finance transaction, seller voucher and token
 * refresh calls.
 */
namespace valdaRia.Domain.Core.Constants;

public static class LazadaConstants
{
    public const string GetOrder = "/order/get";

    public const string GetOrderItems = "/order/items/get";

    public const string QueryTransactionDetails = "/finance/transaction/details/get";

    public const string GetSellerVoucherList = "/promotion/vouchers/get";

    public const string RefreshAccessToken = "/auth/token/refresh";
}

/*
 * A result row giving a Count for each integer DeliveryMethod value.
 */
namespace valdaRia.Domain.Core.Models;

public partial class Report_TransactionCountResult
{
    public int DeliveryMethod { get; set; }
    public int Count { get; set; }
}

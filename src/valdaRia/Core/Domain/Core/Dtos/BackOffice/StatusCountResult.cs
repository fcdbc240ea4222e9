/*
 * Pairs a status ID with the number of items in that status.
 */
namespace valdaRia.Core.Domain.Core.Dtos.BackOffice
{
    public class StatusCountResult
    {
        public int StatusId { get; set; }
        public int Count { get; set; }
    }
}

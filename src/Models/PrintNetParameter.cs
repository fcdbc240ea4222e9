/*
 * Associates a required workflow path with an optional parameter string under an integer id.
 */
namespace valdaRia.Domain.Core.Models;

public partial class PrintNetParameter
{
    public int Id { get; set; }

    public string WorkflowPath { get; set; } = null!;

    public string? Parameter { get; set; }
}

/*
 * Extends JobTaskRequestDelivery, hiding LineLiffAddress with Address; base-typed references still
 * see the inherited property.
 */
namespace valdaRia.Domain.Core.Models;

public class JobTaskRequestResponse : JobTaskRequestDelivery
{
    public new Address Address { get; set; }
}

/*
 * Carries a user id and an integer client reference; the same-named field on Subscription is a
 * string.
 */
namespace valdaRia.Domain.Core.Models;

public partial class UserAuthorizationRequest
{
    public string UserId { get; set; } = null!;
    public int RefClientId { get; set; }
}

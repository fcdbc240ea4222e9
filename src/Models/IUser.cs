/*
 * Declares IUser as an interface that requires no members of implementers.
 */
namespace valdaRia.Domain.Core.Models;

public interface IUser
{
}

/*
 * No named members, so every value is a cast integer, default 0.
 */
namespace Weltetor.Wildcat.Shared.Authentication.Enums;

public enum AuthenticationProviders
{
}

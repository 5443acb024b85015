/*
 * No named members, so every value is a cast integer, default 0.
 */
namespace Weltetor.Wildcat.Shared.Enums;

public enum PaymentMethodTypes
{
}

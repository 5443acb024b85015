/*
 * No named members; any value, such as 1, is a cast integer.
 */
namespace Weltetor.Wildcat.Shared.Enums;

public enum CheckPaymentErrorTypes
{
}

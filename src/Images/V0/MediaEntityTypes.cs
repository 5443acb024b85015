/*
 * Kinds of entity an image can belong to; Unknown is the zero default.
 */
namespace Weltetor.Wildcat.Core.Communication.Common.V1.Images.V0;

public enum MediaEntityTypes
{
    Unknown,
    Outlet,
    Product,
    ExpressBanner
}

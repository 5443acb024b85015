/*
 * Three location kinds, numbered implicitly in order: Table 0, Pos 1, Express 2.
 */
namespace Weltetor.Wildcat.Shared.Enums;

public enum SalesLocationTypes
{
    Table,
    Pos,
    Express
}

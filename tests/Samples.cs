using Weltetor.Wildcat.Core.Communication.Common.V1.Sales;
using Weltetor.Wildcat.Shared.Enums;
using Weltetor.Wildcat.Shared.ValueObjects;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Tests;

/// <summary>
/// Values that no default equals, so a member lost on the wire shows in a comparison. The enums
/// hold no members, so their values are given as integers, as they travel.
/// </summary>
internal static class Samples
{
    public static Guid G(int n) => new(n, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10);

    public static DateTime D(int day) => new(2026, 3, day, 10, 30, 15, 250);

    public static Money M(decimal amount) => new(amount, "EUR");

    public static PricePerUnit P(decimal amount) => new(M(amount), (UnitTypes)2);

    public static TaxModel Tax(decimal rate) => new(G(200), G(201), (TaxTypes)1, rate);

    public static ProductModel Product() => new(G(210), "Coffee", (ProductTypes)1, G(211), "Large",
        (VariantTypes)2, G(212), "Drinks", true, true, 4.5m, true, "P-1", "V-1", new SortPosition(3),
        new StorageInformation(new Quantity(12.5m, (UnitTypes)1)), new Quantity(0.25m, (UnitTypes)3), G(213));

    public static ModificationModel Modification(int position) => new("extra", G(220), "Milk", G(221),
        "Oat milk", G(222), "Milks", 1.5m, 0.50m, M(0.5m), M(0.75m), position, M(0.2m));
}

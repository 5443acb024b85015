/*
 * Represents one fee as a protobuf-net message: its own Id, the referenced FeeId and name, the
 * amount with and without tax, and a TaxModel list.
 */
using Weltetor.Wildcat.Shared.ValueObjects;
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V5.Queries;

[ProtoContract]
public class FeeModel
{
    public FeeModel(Guid id, Guid feeId, string feeName, Money amountInclTax, Money amountExclTax, List<TaxModel> taxes)
    {
        Id = id;
        FeeId = feeId;
        FeeName = feeName;
        AmountInclTax = amountInclTax;
        AmountExclTax = amountExclTax;
        Taxes = taxes;
    }

    /// <summary>
    /// Pre-creates Taxes so that a fee serialized with no tax entries deserializes to an empty
    /// list, not null.
    /// </summary>
    private FeeModel()
    {
        Taxes = new List<TaxModel>();
    }

    [ProtoMember(1)] public Guid Id { get; private set; }
    [ProtoMember(2)] public Guid FeeId { get; private set; }
    [ProtoMember(3)] public string FeeName { get; private set; }
    [ProtoMember(4)] public Money AmountInclTax { get; private set; }
    [ProtoMember(5)] public Money AmountExclTax { get; private set; }
    [ProtoMember(6)] public List<TaxModel> Taxes { get; private set; }
}

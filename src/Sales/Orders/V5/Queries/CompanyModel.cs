/*
 * Describes a company by id, name, business number, GeneralAddressModel address and email, plus a
 * member id and name. It is a protobuf-net message whose properties are set once by the public
 * constructor.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V5.Queries;

[ProtoContract]
public class CompanyModel
{
    public CompanyModel(Guid? companyId, string? companyName, string? businessNumber, GeneralAddressModel address, string? email, Guid? memberId,
        string? memberName)
    {
        CompanyId = companyId;
        CompanyName = companyName;
        BusinessNumber = businessNumber;
        Address = address;
        Email = email;
        MemberId = memberId;
        MemberName = memberName;
    }

    /// <summary>
    /// Empty so protobuf-net can build an instance. Any member missing from the data keeps its
    /// default, which is null for every property here.
    /// </summary>
    private CompanyModel()
    {
    }

    [ProtoMember(1)] public Guid? CompanyId { get; private set; }
    [ProtoMember(2)] public string? CompanyName { get; private set; }
    [ProtoMember(3)] public string? BusinessNumber { get; private set; }
    [ProtoMember(4)] public GeneralAddressModel Address { get; private set; }
    [ProtoMember(5)] public string? Email { get; private set; }
    [ProtoMember(6)] public Guid? MemberId { get; private set; }
    [ProtoMember(7)] public string? MemberName { get; private set; }
}

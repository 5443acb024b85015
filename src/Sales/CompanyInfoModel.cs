/*
 * Protobuf message describing the buyer company of a sale: identity, business number, address,
 * invoice email, contact person and an optional member. CompanyId and MemberId are nullable, so
 * either may be absent.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales;

[ProtoContract]
public class CompanyInfoModel
{
    /// <summary>
    /// Parameter order differs from field numbers: contactPersonName comes fifth here but is field
    /// 8.
    /// </summary>
    public CompanyInfoModel(Guid? companyId, string companyName, string companyBusinessNumber,
        GeneralAddressModel address, string contactPersonName, string invoiceEmail, Guid? memberId,
        string memberName)
    {
        CompanyId = companyId;
        CompanyName = companyName;
        CompanyBusinessNumber = companyBusinessNumber;
        Address = address;
        ContactPersonName = contactPersonName;
        InvoiceEmail = invoiceEmail;
        MemberId = memberId;
        MemberName = memberName;
    }

    private CompanyInfoModel()
    {
    }

    [ProtoMember(1)] public Guid? CompanyId { get; set; }
    [ProtoMember(2)] public string CompanyName { get; set; }
    [ProtoMember(3)] public string CompanyBusinessNumber { get; set; }
    [ProtoMember(4)] public GeneralAddressModel Address { get; set; }
    [ProtoMember(5)] public string InvoiceEmail { get; set; }

    /// <summary>
    /// MemberId and MemberName have private setters, so only the constructor or deserialization
    /// sets them, while the other fields stay writable.
    /// </summary>
    [ProtoMember(6)] public Guid? MemberId { get; private set; }
    [ProtoMember(7)] public string MemberName { get; private set; }
    /// <summary>
    /// Field numbers, not declaration order, identify each value on the wire, so they must stay
    /// unchanged.
    /// </summary>
    [ProtoMember(8)] public string ContactPersonName { get; set; }
}

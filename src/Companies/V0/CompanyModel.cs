/*
 * Protobuf model returned after company creation, combining company identity, invoice details and
 * the member's id and name; setters are private, so values are set through the constructor.
 */
using System;
using ProtoBuf;
using Weltetor.Wildcat.Shared.ValueObjects;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Companies.V0;

[ProtoContract]
public class CompanyModel
{
    /// <summary>
    /// CompanyId and MemberId are nullable Guids, so a response may carry no identifier for either.
    /// </summary>
    [ProtoMember(1)]
    public Guid? CompanyId { get; private set; }

    [ProtoMember(2)]
    public string CompanyName { get; private set; }

    [ProtoMember(3)]
    public string BusinessNumber { get; private set; }

    [ProtoMember(4)]
    public GeneralAddress InvoiceAddress { get; private set; }

    /// <summary>
    /// InvoiceEmail here is a plain string, unlike the EmailAddress value object in the create
    /// command.
    /// </summary>
    [ProtoMember(5)]
    public string InvoiceEmail { get; private set; }

    [ProtoMember(6)]
    public Guid? MemberId { get; private set; }

    [ProtoMember(7)]
    public string MemberName { get; private set; }

    public CompanyModel(
        Guid? companyId,
        string companyName,
        string businessNumber,
        GeneralAddress invoiceAddress,
        string invoiceEmail,
        Guid? memberId,
        string memberName)
    {
        CompanyId = companyId;
        CompanyName = companyName;
        BusinessNumber = businessNumber;
        InvoiceAddress = invoiceAddress;
        InvoiceEmail = invoiceEmail;
        MemberId = memberId;
        MemberName = memberName;
    }

    private CompanyModel() { }
}

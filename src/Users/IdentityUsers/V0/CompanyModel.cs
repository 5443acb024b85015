/*
 * Describes a company under a tenant Guid. It holds the name, business number, invoice email,
 * address, country code, email domain, phone and one contact member, in nine protobuf-net tags.
 * The public constructor copies each value unchanged.
 */
using ProtoBuf;
using Weltetor.Wildcat.Shared.ValueObjects;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Users.IdentityUsers.V0;

[ProtoContract]
public class CompanyModel
{
    public CompanyModel(
        Guid tenantId,
        string name,
        string businessNumber,
        EmailAddress invoiceEmail,
        GeneralAddress companyAddress,
        string countryCode,
        string emailDomain,
        string phoneNumber,
        CompanyMemberModel companyMember
    )
    {
        TenantId = tenantId;
        Name = name;
        BusinessNumber = businessNumber;
        InvoiceEmail = invoiceEmail;
        CompanyAddress = companyAddress;
        CountryCode = countryCode;
        EmailDomain = emailDomain;
        PhoneNumber = phoneNumber;
        CompanyMember = companyMember;
    }

    /// <summary>
    /// Being public, this constructor lets any code create an empty company whose getter-only
    /// properties keep their default values.
    /// </summary>
    public CompanyModel() { }

    [ProtoMember(1)]
    public Guid TenantId { get; }

    [ProtoMember(2)]
    public string Name { get; }

    [ProtoMember(3)]
    public string BusinessNumber { get; }

    [ProtoMember(4)]
    public EmailAddress InvoiceEmail { get; }

    /// <summary>
    /// The address uses the GeneralAddress value object, not GeneralAddressModel.
    /// </summary>
    [ProtoMember(5)]
    public GeneralAddress CompanyAddress { get; }

    [ProtoMember(6)]
    public string CountryCode { get; }

    [ProtoMember(7)]
    public string EmailDomain { get; }

    [ProtoMember(8)]
    public string PhoneNumber { get; }

    /// <summary>
    /// Only one contact member is carried per company.
    /// </summary>
    [ProtoMember(9)]
    public CompanyMemberModel CompanyMember { get; }
}

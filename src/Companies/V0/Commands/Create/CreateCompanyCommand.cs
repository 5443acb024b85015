/*
 * Protobuf request carrying what is needed to create a company for a tenant, including contact and
 * address data, an initial member and an optional integration link.
 */
using System;
using ProtoBuf;
using Weltetor.Wildcat.Shared.ValueObjects;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Companies.V0.Commands.Create;

[ProtoContract]
public class CreateCompanyCommand
{
    [ProtoMember(1)]
    public Guid TenantId { get; }

    [ProtoMember(2)]
    public string Name { get; }

    [ProtoMember(3)]
    public string BusinessNumber { get; }

    [ProtoMember(4)]
    public EmailAddress InvoiceEmail { get; }

    [ProtoMember(5)]
    public GeneralAddress CompanyAddress { get; }

    [ProtoMember(6)]
    public string CountryCode { get; }

    [ProtoMember(7)]
    public string EmailDomain { get; }

    [ProtoMember(8)]
    public string PhoneNumber { get; }

    [ProtoMember(9)]
    public CompanyMemberModel CompanyMember { get; }

    [ProtoMember(10)]
    public CompanyIntegrationModel CompanyIntegration { get; }

    [ProtoMember(11)]
    public bool AllowDuplicates { get; }

    /// <summary>
    /// Unlike the get-only members above, CompanyReference and GLN keep public setters and can be
    /// changed after construction.
    /// </summary>
    [ProtoMember(12)]
    public string CompanyReference { get; set; }

    [ProtoMember(13)]
    public string GLN { get; set; }

    /// <summary>
    /// Parameter order differs from field order, with companyReference and gLN placed before
    /// companyMember; several adjacent string parameters mean a positional swap still compiles.
    /// </summary>
    public CreateCompanyCommand(
        Guid tenantId,
        string name,
        string businessNumber,
        EmailAddress invoiceEmail,
        GeneralAddress companyAddress,
        string countryCode,
        string emailDomain,
        string phoneNumber,
        string companyReference,
        string gLN,
        CompanyMemberModel companyMember,
        CompanyIntegrationModel? companyIntegration = default,
        bool allowDuplicates = default)
    {
        TenantId = tenantId;
        Name = name;
        BusinessNumber = businessNumber;
        InvoiceEmail = invoiceEmail;
        CompanyAddress = companyAddress;
        CountryCode = countryCode;
        EmailDomain = emailDomain;
        PhoneNumber = phoneNumber;
        CompanyReference = companyReference;
        GLN = gLN;
        CompanyMember = companyMember;
        // Omitted optional arguments leave CompanyIntegration null and AllowDuplicates false.
        CompanyIntegration = companyIntegration;
        AllowDuplicates = allowDuplicates;
    }

    /// <summary>
    /// The public parameterless constructor leaves every member at its default.
    /// </summary>
    public CreateCompanyCommand() { }
}

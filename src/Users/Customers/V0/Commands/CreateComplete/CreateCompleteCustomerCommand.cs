/*
 * Asks for a complete customer record to be created. It carries the same fourteen properties, in
 * the same order and under the same tags 1 to 14, as CustomerModel, so both types have matching
 * wire layouts. Unlike CustomerModel, every property has a public setter, so the command can be
 * filled or changed after construction. Value objects cover the name, email and language, and
 * plain strings, dates, an enum and flags cover the rest.
 */
using ProtoBuf;
using Weltetor.Wildcat.Shared.Enums;
using Weltetor.Wildcat.Shared.ValueObjects;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Users.Customers.V0.Commands.CreateComplete;

[ProtoContract]
public class CreateCompleteCustomerCommand
{
    public CreateCompleteCustomerCommand(
        Guid id,
        DateTime created,
        DateTime modified,
        Guid identityUserId,
        PersonalName name,
        EmailAddress email,
        string telephoneNumber,
        LanguageCode languageCode,
        DateTime dateOfBirth,
        GenderTypes gender,
        DateTime? deleted,
        DateTime? disabled,
        bool companyCustomer,
        Guid? saleSourceId
    )
    {
        // Each argument is copied straight into its property, with no validation or defaults
        // applied.
        Id = id;
        Created = created;
        Modified = modified;
        IdentityUserId = identityUserId;
        Name = name;
        Email = email;
        TelephoneNumber = telephoneNumber;
        LanguageCode = languageCode;
        DateOfBirth = dateOfBirth;
        Gender = gender;
        Deleted = deleted;
        Disabled = disabled;
        CompanyCustomer = companyCustomer;
        SaleSourceId = saleSourceId;
    }

    private CreateCompleteCustomerCommand() { }

    [ProtoMember(1)]
    public Guid Id { get; set; }

    [ProtoMember(2)]
    public DateTime Created { get; set; }

    [ProtoMember(3)]
    public DateTime Modified { get; set; }

    [ProtoMember(4)]
    public Guid IdentityUserId { get; set; }

    [ProtoMember(5)]
    public PersonalName Name { get; set; }

    [ProtoMember(6)]
    public EmailAddress Email { get; set; }

    [ProtoMember(7)]
    public string TelephoneNumber { get; set; }

    [ProtoMember(8)]
    public LanguageCode LanguageCode { get; set; }

    [ProtoMember(9)]
    public DateTime DateOfBirth { get; set; }

    [ProtoMember(10)]
    public GenderTypes Gender { get; set; }

    /// <summary>
    /// Deleted and Disabled are optional timestamps. A null one is left out of the message and
    /// reads back as null.
    /// </summary>
    [ProtoMember(11)]
    public DateTime? Deleted { get; set; }

    [ProtoMember(12)]
    public DateTime? Disabled { get; set; }

    [ProtoMember(13)]
    public bool CompanyCustomer { get; set; }

    /// <summary>
    /// The sale source is optional; null means no Guid is sent.
    /// </summary>
    [ProtoMember(14)]
    public Guid? SaleSourceId { get; set; }
}

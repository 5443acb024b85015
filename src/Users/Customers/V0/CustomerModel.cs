/*
 * Represents a customer as fourteen protobuf-net fields. These are identity and timestamps, a
 * personal name and email as value objects, phone, language, birth date, gender, optional deleted
 * and disabled times, a company flag and an optional sale source. The public constructor assigns
 * each field unchanged. The private constructor gives the serializer an empty instance.
 */
using ProtoBuf;
using Weltetor.Wildcat.Shared.Enums;
using Weltetor.Wildcat.Shared.ValueObjects;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Users.Customers.V0;

[ProtoContract]
public class CustomerModel
{
    public CustomerModel(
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

    private CustomerModel() { }

    /// <summary>
    /// Getter-only auto-properties can be assigned only during construction. In C# code, these
    /// values are therefore fixed once the public constructor returns.
    /// </summary>
    [ProtoMember(1)]
    public Guid Id { get; }

    [ProtoMember(2)]
    public DateTime Created { get; }

    [ProtoMember(3)]
    public DateTime Modified { get; }

    [ProtoMember(4)]
    public Guid IdentityUserId { get; }

    [ProtoMember(5)]
    public PersonalName Name { get; }

    [ProtoMember(6)]
    public EmailAddress Email { get; }

    [ProtoMember(7)]
    public string TelephoneNumber { get; }

    [ProtoMember(8)]
    public LanguageCode LanguageCode { get; }

    [ProtoMember(9)]
    public DateTime DateOfBirth { get; }

    [ProtoMember(10)]
    public GenderTypes Gender { get; }

    /// <summary>
    /// Deleted and Disabled are nullable. A null value is omitted from the message and comes back
    /// as null.
    /// </summary>
    [ProtoMember(11)]
    public DateTime? Deleted { get; }

    [ProtoMember(12)]
    public DateTime? Disabled { get; }

    [ProtoMember(13)]
    public bool CompanyCustomer { get; }

    [ProtoMember(14)]
    public Guid? SaleSourceId { get; }
}

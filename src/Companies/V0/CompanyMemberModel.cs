/*
 * Protobuf model of a person attached to a company, with contact data and two optional Guid links
 * to other records.
 */
using System;
using ProtoBuf;
using Weltetor.Wildcat.Shared.ValueObjects;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Companies.V0;

[ProtoContract]
public class CompanyMemberModel
{
    [ProtoMember(1)]
    public PersonalName Name { get; }

    [ProtoMember(2)]
    public EmailAddress Email { get; }

    [ProtoMember(3)]
    public string PhoneNumber { get; }

    [ProtoMember(4)]
    public string Department { get; }

    /// <summary>
    /// IdentityUserId and CustomerId are nullable, so a member need not be linked to either.
    /// </summary>
    [ProtoMember(5)]
    public Guid? IdentityUserId { get; }

    [ProtoMember(6)]
    public Guid? CustomerId { get; }

    public CompanyMemberModel(
        PersonalName name,
        EmailAddress email,
        string phoneNumber,
        string department,
        Guid? identityUserId,
        Guid? customerId)
    {
        Name = name;
        Email = email;
        PhoneNumber = phoneNumber;
        Department = department;
        IdentityUserId = identityUserId;
        CustomerId = customerId;
    }

    /// <summary>
    /// The public parameterless constructor leaves all members unset.
    /// </summary>
    public CompanyMemberModel() { }
}

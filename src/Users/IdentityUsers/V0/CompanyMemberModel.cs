/*
 * Describes a company contact person by name, email, phone and department. The parameterless
 * constructor is public, so any code can create an instance whose getter-only properties stay at
 * their default values.
 */
using ProtoBuf;
using Weltetor.Wildcat.Shared.ValueObjects;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Users.IdentityUsers.V0;

[ProtoContract]
public class CompanyMemberModel
{
    public CompanyMemberModel(
        PersonalName name,
        EmailAddress email,
        string phoneNumber,
        string department
    )
    {
        Name = name;
        Email = email;
        PhoneNumber = phoneNumber;
        Department = department;
    }

    public CompanyMemberModel() { }

    [ProtoMember(1)]
    public PersonalName Name { get; }

    [ProtoMember(2)]
    public EmailAddress Email { get; }

    [ProtoMember(3)]
    public string PhoneNumber { get; }

    [ProtoMember(4)]
    public string Department { get; }
}

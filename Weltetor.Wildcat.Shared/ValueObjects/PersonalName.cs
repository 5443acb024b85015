/*
 * Protobuf first and last name as fields 1 and 2; the company test service joins them with one
 * space into a member name.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Shared.ValueObjects;

[ProtoContract]
public class PersonalName
{
    public PersonalName(string firstName, string lastName)
    {
        FirstName = firstName;
        LastName = lastName;
    }

    private PersonalName() { }

    [ProtoMember(1)]
    public string FirstName { get; private set; }

    [ProtoMember(2)]
    public string LastName { get; private set; }
}

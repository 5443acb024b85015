/*
 * Represents an identity user with its Id, created and modified times, first and last names, and
 * email as a plain string. It also holds the list of its external authentications. The values are
 * assigned only through the public constructor.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Users.IdentityUsers.V0
{
    [ProtoContract]
    public class IdentityUserModel
    {
        public IdentityUserModel(
            Guid id,
            DateTime created,
            DateTime modified,
            string firstName,
            string lastName,
            string email,
            List<IdentityUserAuthenticationModel> authentications
        )
        {
            Id = id;
            Created = created;
            Modified = modified;
            FirstName = firstName;
            LastName = lastName;
            Email = email;
            // The list reference is stored as passed in, so later changes the caller makes to that
            // list show through Authentications.
            Authentications = authentications;
        }

        private IdentityUserModel() { }

        [ProtoMember(1)]
        public Guid Id { get; }

        [ProtoMember(2)]
        public DateTime Created { get; }

        [ProtoMember(3)]
        public DateTime Modified { get; }

        [ProtoMember(4)]
        public string FirstName { get; }

        [ProtoMember(5)]
        public string LastName { get; }

        [ProtoMember(6)]
        public string Email { get; }

        /// <summary>
        /// An empty list writes nothing on the wire, so after deserialization the reader cannot
        /// distinguish it from null.
        /// </summary>
        [ProtoMember(7)]
        public List<IdentityUserAuthenticationModel> Authentications { get; }
    }
}

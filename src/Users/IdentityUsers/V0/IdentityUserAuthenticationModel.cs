/*
 * Links an identity user to one external sign-in through its own Id Guid, an
 * AuthenticationProviders value and the provider-side user id string, under tags 1 to 3.
 */
using ProtoBuf;
using Weltetor.Wildcat.Shared.Authentication.Enums;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Users.IdentityUsers.V0
{
    [ProtoContract]
    public class IdentityUserAuthenticationModel
    {
        public IdentityUserAuthenticationModel(
            Guid id,
            AuthenticationProviders provider,
            string providerUserId
        )
        {
            Id = id;
            Provider = provider;
            ProviderUserId = providerUserId;
        }

        private IdentityUserAuthenticationModel() { }

        [ProtoMember(1)]
        public Guid Id { get; }

        [ProtoMember(2)]
        public AuthenticationProviders Provider { get; }

        [ProtoMember(3)]
        public string ProviderUserId { get; }
    }
}

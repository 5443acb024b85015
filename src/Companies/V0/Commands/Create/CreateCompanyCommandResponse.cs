/*
 * Protobuf response wrapping the company model produced by the create-company call.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Companies.V0.Commands.Create;

[ProtoContract]
public class CreateCompanyCommandResponse
{
    [ProtoMember(1)]
    public CompanyModel Company { get; set; }

    public CreateCompanyCommandResponse(CompanyModel company)
    {
        Company = company;
    }

    private CreateCompanyCommandResponse() { }
}

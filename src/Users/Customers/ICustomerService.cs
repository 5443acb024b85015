/*
 * Code-first gRPC contract for customers with two calls, one creating a complete customer and one
 * activating a customer, each returning its own response type.
 */
using System.ServiceModel;
using System.Threading.Tasks;
using ProtoBuf.Grpc;
using Weltetor.Wildcat.Core.Communication.Common.V1.Users.Customers.V0.Commands.CreateComplete;
using Weltetor.Wildcat.Core.Communication.Common.V1.Users.Customers.V0.Commands.Activate;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Users.Customers;

[ServiceContract]
public interface ICustomerService
{
    ValueTask<CreateCompleteCustomerCommandResponse> CreateCompleteCustomerAsync(
        CreateCompleteCustomerCommand command,
        CallContext context = default);

    ValueTask<ActivateCustomerCommandResponse> ActivateCustomerAsync(
        ActivateCustomerCommand command,
        CallContext context = default);
}

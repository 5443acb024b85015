/*
 * Runs each contract through an in-memory gRPC host from GrpcTestHost, with a hand-written private
 * service behind the client proxy, so every request and response crosses protobuf serialization
 * both ways. Services that store Received or Sent let a test compare the server's deserialized
 * copy with what the client built, and the object the server built with what the client got back.
 * Whole.Equal compares those graphs member by member, and the Samples helpers G and D supply
 * values no default equals, so a member dropped on the wire fails a comparison. The aliases choose
 * between same-named model pairs in Companies.V0 and Users.IdentityUsers.V0.
 */
using System.Security.Cryptography;
using System.Text;
using ProtoBuf.Grpc;
using Weltetor.Wildcat.Core.Communication.Common.V1.Accounts;
using Weltetor.Wildcat.Core.Communication.Common.V1.Accounts.V0.Commands.Convert;
using Weltetor.Wildcat.Core.Communication.Common.V1.AdyenIntegrations;
using Weltetor.Wildcat.Core.Communication.Common.V1.AdyenIntegrations.V0.Queries.CardDetail;
using Weltetor.Wildcat.Core.Communication.Common.V1.Companies;
using Weltetor.Wildcat.Core.Communication.Common.V1.Companies.V0.Commands;
using Weltetor.Wildcat.Core.Communication.Common.V1.Companies.V0.Commands.Create;
using Weltetor.Wildcat.Core.Communication.Common.V1.Images.V0;
using Weltetor.Wildcat.Core.Communication.Common.V1.Images.V0.Queries;
using Weltetor.Wildcat.Core.Communication.Common.V1.Images.V0.Queries.Details;
using Weltetor.Wildcat.Core.Communication.Common.V1.Integrations;
using Weltetor.Wildcat.Core.Communication.Common.V1.Integrations.Update;
using Weltetor.Wildcat.Core.Communication.Common.V1.Outlets.Clients;
using Weltetor.Wildcat.Core.Communication.Common.V1.Outlets.Clients.VirtualPoses.V0.Commands.AssignLicense;
using Weltetor.Wildcat.Core.Communication.Common.V1.Users.Customers;
using Weltetor.Wildcat.Core.Communication.Common.V1.Users.Customers.V0;
using Weltetor.Wildcat.Core.Communication.Common.V1.Users.Customers.V0.Commands.Activate;
using Weltetor.Wildcat.Core.Communication.Common.V1.Users.Customers.V0.Commands.CreateComplete;
using Weltetor.Wildcat.Core.Communication.Common.V1.Users.IdentityUsers;
using Weltetor.Wildcat.Core.Communication.Common.V1.Users.IdentityUsers.V0;
using Weltetor.Wildcat.Core.Communication.Common.V1.Users.IdentityUsers.V0.Commands.Anonymize;
using Weltetor.Wildcat.Core.Communication.Common.V1.Users.IdentityUsers.V0.Commands.Create;
using Weltetor.Wildcat.Shared.Authentication.Enums;
using Weltetor.Wildcat.Shared.Enums;
using Weltetor.Wildcat.Shared.ValueObjects;
using Xunit;
using static Weltetor.Wildcat.Core.Communication.Common.V1.Tests.Samples;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Tests;

using CompanyMemberModel = Companies.V0.CompanyMemberModel;
using CompanyModel = Companies.V0.CompanyModel;
using IdentityCompanyMemberModel = Users.IdentityUsers.V0.CompanyMemberModel;
using IdentityCompanyModel = Users.IdentityUsers.V0.CompanyModel;

/// <summary>
/// One test a contract, through a real gRPC channel. Each service is the test's own: it answers
/// from what it received, and keeps the request and the response for the assertions.
/// </summary>
public class ContractTests
{
    [Fact]
    public async Task Account_numbers_come_back_as_ids()
    {
        // The nested AccountService below derives each id from tenant and number, so the test can
        // compute the expected ids itself.
        await using var host = await GrpcTestHost<IAccountService>.StartAsync(new AccountService());
        var tenantId = Guid.NewGuid();

        // The repeated "1910" collapses through Distinct, so exactly two entries come back, 1910
        // and 3000, each mapped to IdOf for this tenant.
        var response = await host.Client.ConvertNumbersToIdsAsync(
            new ConvertAccountNumbersCommand(tenantId, ["1910", "3000", "1910"]));

        Assert.Equal(new Dictionary<string, Guid>
        {
            ["1910"] = AccountService.IdOf(tenantId, "1910"),
            ["3000"] = AccountService.IdOf(tenantId, "3000")
        }, response.AccountMappings);

        // The service iterates the numbers it receives, and an empty request gives an empty mapping.
        Assert.Empty((await host.Client.ConvertNumbersToIdsAsync(new ConvertAccountNumbersCommand(tenantId, []))).AccountMappings);
    }

    [Fact]
    public async Task A_card_token_or_the_terminals_error_comes_back()
    {
        // The only terminal the service treats as online; any other id gets the error response.
        var terminalId = Guid.NewGuid();
        await using var host = await GrpcTestHost<IAdyenIntegrationService>.StartAsync(new AdyenService(terminalId));
        var (tenantId, outletId) = (Guid.NewGuid(), Guid.NewGuid());

        var token = await host.Client.GetCardTokenAsync(new CardDetailAdyenIntegrationQuery(tenantId, outletId, terminalId));
        // Each Guid formatted with "N" is 32 hex digits without hyphens, so the token is three
        // such blocks joined by slashes.
        Assert.Equal($"{tenantId:N}/{outletId:N}/{terminalId:N}", token.CardToken);
        Assert.Null(token.Error);

        // A fresh Guid that differs from terminalId, which sends the query down the error branch.
        var otherTerminal = Guid.NewGuid();
        var refused = await host.Client.GetCardTokenAsync(new CardDetailAdyenIntegrationQuery(tenantId, outletId, otherTerminal));
        Assert.Null(refused.CardToken);
        // The four error fields are compared as one tuple so a failure shows all of them; 1 and 2
        // are cast because those enums name no members.
        Assert.Equal(((CheckPaymentErrorTypes)1, (CardPaymentErrorTypes)2, "Declined", $"Terminal {otherTerminal} is offline"),
            (refused.Error.Type, refused.Error.ErrorType, refused.Error.RefusalType, refused.Error.RefusalReason));
    }

    [Fact]
    public async Task A_company_is_created()
    {
        // Kept outside the host so the test can read Received and Sent once the awaited call has
        // returned.
        var service = new CompanyService();
        await using var host = await GrpcTestHost<ICompanyService>.StartAsync(service);
        // Every member, nested ones included, gets a non-default value, and allowDuplicates is
        // true rather than false, so a member lost in either direction shows in the comparison.
        var command = new CreateCompanyCommand(Guid.NewGuid(), "Acme", "DK12345678", new EmailAddress("invoice@acme.test"),
            new GeneralAddress("Main St 1", "8000", "Aarhus"), "DK", "acme.test", "+4512345678", "REF-7", "5790000000000",
            new CompanyMemberModel(new PersonalName("Ada", "Lovelace"), new EmailAddress("ada@acme.test"), "+4587654321",
                "Finance", Guid.NewGuid(), Guid.NewGuid()),
            new CompanyIntegrationModel(Guid.NewGuid(), "EXT-42"), allowDuplicates: true);

        var response = await host.Client.CreateCompanyAsync(command);

        // Received is the server's deserialized copy, so this checks that the request survived the
        // wire whole.
        Whole.Equal(command, service.Received);
        // Sent is the object the server built before serialization, and response is the client's
        // decoded copy of it.
        Whole.Equal(service.Sent, response);
        // MemberName is first and last name joined by one space, giving "Ada Lovelace", and
        // MemberId is the member's IdentityUserId.
        Assert.Equal(("Ada Lovelace", command.CompanyMember.IdentityUserId), (response.Company.MemberName, response.Company.MemberId));
    }

    [Fact]
    public async Task Images_of_an_entity_type_come_back()
    {
        await using var host = await GrpcTestHost<IImageService>.StartAsync(new ImageService());

        // The service builds its list from the requested type, so the type must also survive the
        // request.
        var response = await host.Client.GetEntityImageDetailsAsync(new DetailEntityImagesQuery(MediaEntityTypes.ExpressBanner));

        // Images is built from fixed G values, so calling it again gives the expected list: two
        // images sharing G(1) as their first id.
        Whole.Equal(ImageService.Images(MediaEntityTypes.ExpressBanner), response.ProductImages);
    }

    [Fact]
    public async Task An_outlets_accounting_details_are_saved()
    {
        var service = new IntegrationService();
        await using var host = await GrpcTestHost<IIntegrationService>.StartAsync(service);
        // Builds a setting whose id is G(n) and whose account text is n followed by 00, so
        // Setting(2) gives "200"; each call differs in both.
        AccountSettingModel Setting(int n) => new(G(n), $"{n}00", new VoucherTrackingModel("CC-1", "P-1"),
            "c1", "c2", "c3", "c4", "c5", "fee", "payout");
        // The first way of payment fills every member; the second passes null for the voucher and
        // three of the strings and leaves out the last two arguments, so both nulls and the
        // constructor's defaults are sent.
        var command = new UpdateAccountingDetailsCommand((IntegrationTypes)2, Guid.NewGuid(), Guid.NewGuid(),
        [
            new(G(1), "1910", new VoucherTrackingModel("CC-2", "P-2"), "w1", "w2", "w3", "w4", "w5",
                [Setting(2), Setting(3)], "fee", "payout"),
            new(G(4), "1920", null, "w1", null, null, null, "w5", [Setting(5), Setting(6)])
        ], [Setting(7), Setting(8)], [Setting(9), Setting(10)], [Setting(11), Setting(12)]);

        // The call returns no message, so the only check is what the service received.
        await host.Client.UpdateAccountingDetailsAsync(command);

        Whole.Equal(command, service.Received);
    }

    [Fact]
    public async Task A_license_is_assigned_to_a_virtual_pos()
    {
        var service = new OutletClientService();
        await using var host = await GrpcTestHost<IOutletClientService>.StartAsync(service);
        var command = new AssignLicenseCommand(Guid.NewGuid(), Guid.NewGuid());

        await host.Client.AssignLicenseCommandAsync(command);

        // Only the two ids the command was built from are compared.
        Assert.Equal((command.LicenseId, command.VirtualPosId), (service.Received.LicenseId, service.Received.VirtualPosId));
    }

    [Fact]
    public async Task A_customer_is_created_then_activated()
    {
        // Create must run before activate: the service looks up the stored command by id, and an
        // unknown id fails the call.
        await using var host = await GrpcTestHost<ICustomerService>.StartAsync(new CustomerService());
        // Dates, the gender value and the flag are all non-default, so Whole.Equal can tell if any
        // one of them was lost.
        var command = new CreateCompleteCustomerCommand(Guid.NewGuid(), D(1), D(2), Guid.NewGuid(),
            new PersonalName("Ada", "Lovelace"), new EmailAddress("ada@example.test"), "+4512345678",
            new LanguageCode("da"), new DateTime(1990, 12, 10), (GenderTypes)2, D(3), D(4), true, Guid.NewGuid());

        var created = await host.Client.CreateCompleteCustomerAsync(command);
        // A command and a CustomerModel compare equal only if they serialize to the same JSON
        // text, so both must expose the same public member names with the same values.
        Whole.Equal(command, created.Customer);

        // Activation reuses the stored command but swaps in the new email and a null Disabled
        // date.
        var activated = await host.Client.ActivateCustomerAsync(new ActivateCustomerCommand(command.Id, "ada@new.test"));
        // LastName still comes from the create command, showing that the other members were kept.
        Assert.Equal(("ada@new.test", null, command.Name.LastName),
            (activated.Customer.Email.Value, activated.Customer.Disabled, activated.Customer.Name.LastName));
    }

    [Fact]
    public async Task An_identity_user_is_created_with_or_without_a_company_and_anonymized()
    {
        var service = new IdentityUserService();
        await using var host = await GrpcTestHost<IIdentityUserService>.StartAsync(service);
        // The identity-side company model, chosen through the alias, with its own nested member
        // model.
        var company = new IdentityCompanyModel(Guid.NewGuid(), "Acme", "DK12345678", new EmailAddress("invoice@acme.test"),
            new GeneralAddress("Main St 1", "8000", "Aarhus"), "DK", "acme.test", "+4512345678",
            new IdentityCompanyMemberModel(new PersonalName("Ada", "Lovelace"), new EmailAddress("ada@acme.test"),
                "+4587654321", "Finance"));

        // One command carries a company and one does not, so both values of
        // IsExistingCompanyMember are checked.
        foreach (var command in new[]
        {
            new CreateIdentityUserCommand("ada@acme.test", "Ada", "Lovelace", "oidc|42", (AuthenticationProviders)3, company),
            new CreateIdentityUserCommand("bob@example.test", "Bob", "Builder", "oidc|43", (AuthenticationProviders)1, null)
        })
        {
            // Received and Sent are overwritten by each call, so the asserts have to run inside
            // the loop.
            var response = await host.Client.CreateIdentityUserAsync(command);
            Whole.Equal(command, service.Received);
            Whole.Equal(service.Sent, response);
            Assert.Equal(command.Company is not null, response.IsExistingCompanyMember);
        }

        // After the loop Sent holds the second user's response, so that user is the one
        // anonymized.
        var anonymize = new AnonymizeIdentityUserCommand(service.Sent.IdentityUser.Id);
        await host.Client.AnonymizeIdentityUserAsync(anonymize);
        Assert.Equal(anonymize.IdentityUserId, service.Anonymized);
    }

    private sealed class AccountService : IAccountService
    {
        /// <summary>
        /// MD5 yields exactly the 16 bytes the Guid constructor takes, so the same tenant and
        /// number always give the same id, which the test recomputes; the tenant enters in its
        /// default hyphenated form.
        /// </summary>
        public static Guid IdOf(Guid tenantId, string number) =>
            new(MD5.HashData(Encoding.UTF8.GetBytes($"{tenantId}/{number}")));

        /// <summary>
        /// Distinct comes first because ToDictionary throws on a duplicate key, as "1910" sent
        /// twice would be.
        /// </summary>
        public ValueTask<ConvertAccountNumbersCommandResponse> ConvertNumbersToIdsAsync(
            ConvertAccountNumbersCommand command, CallContext context = default) =>
            ValueTask.FromResult(new ConvertAccountNumbersCommandResponse(command.AccountNumbers.Distinct()
                .ToDictionary(number => number, number => IdOf(command.TenantId, number))));
    }

    /// <summary>
    /// Answers with a token only for onlineTerminalId; any other terminal gets a null token and a
    /// filled error naming that terminal.
    /// </summary>
    private sealed class AdyenService(Guid onlineTerminalId) : IAdyenIntegrationService
    {
        public ValueTask<CardDetailAdyenIntegrationQueryResponse> GetCardTokenAsync(
            CardDetailAdyenIntegrationQuery query, CallContext context = default) =>
            ValueTask.FromResult(query.TerminalId == onlineTerminalId
                ? new CardDetailAdyenIntegrationQueryResponse($"{query.TenantId:N}/{query.OutletId:N}/{query.TerminalId:N}", null)
                : new CardDetailAdyenIntegrationQueryResponse(null, new TerminalPaymentErrorModel((CheckPaymentErrorTypes)1,
                    (CardPaymentErrorTypes)2, "Declined", $"Terminal {query.TerminalId} is offline")));
    }

    private sealed class CompanyService : ICompanyService
    {
        /// <summary>
        /// Last request and response; each call overwrites both, and the test reads them after
        /// awaiting.
        /// </summary>
        public CreateCompanyCommand Received;
        public CreateCompanyCommandResponse Sent;

        public ValueTask<CreateCompanyCommandResponse> CreateCompanyAsync(CreateCompanyCommand command, CallContext context = default)
        {
            Received = command;
            var member = command.CompanyMember;
            // The company id is new on each call, which is why the test compares against Sent
            // instead of building its own expected response; the invoice email travels as its bare
            // string.
            Sent = new CreateCompanyCommandResponse(new CompanyModel(Guid.NewGuid(), command.Name, command.BusinessNumber,
                command.CompanyAddress, command.InvoiceEmail.Value, member.IdentityUserId,
                $"{member.Name.FirstName} {member.Name.LastName}"));
            return ValueTask.FromResult(Sent);
        }
    }

    private sealed class ImageService : IImageService
    {
        /// <summary>
        /// Static and built from fixed G values, so the test can build an equal expected list
        /// without going through the service.
        /// </summary>
        public static List<ProductImageModel> Images(MediaEntityTypes type) =>
            [new(G(1), G(2), G(3), type), new(G(1), G(4), G(5), type)];

        public ValueTask<DetailEntityImagesQueryResponse> GetEntityImageDetailsAsync(
            DetailEntityImagesQuery query, CallContext context = default) =>
            ValueTask.FromResult(new DetailEntityImagesQueryResponse(Images(query.EntityType)));
    }

    private sealed class IntegrationService : IIntegrationService
    {
        public UpdateAccountingDetailsCommand Received;

        public ValueTask UpdateAccountingDetailsAsync(UpdateAccountingDetailsCommand command, CallContext context = default)
        {
            Received = command;
            return ValueTask.CompletedTask;
        }
    }

    private sealed class OutletClientService : IOutletClientService
    {
        public AssignLicenseCommand Received;

        public ValueTask AssignLicenseCommandAsync(AssignLicenseCommand command, CallContext context = default)
        {
            Received = command;
            return ValueTask.CompletedTask;
        }
    }

    private sealed class CustomerService : ICustomerService
    {
        /// <summary>
        /// Create commands by customer id; a repeated id replaces the earlier command, and
        /// activating an unknown id throws KeyNotFoundException, which fails the call.
        /// </summary>
        private readonly Dictionary<Guid, CreateCompleteCustomerCommand> _customers = new();

        public ValueTask<CreateCompleteCustomerCommandResponse> CreateCompleteCustomerAsync(
            CreateCompleteCustomerCommand command, CallContext context = default)
        {
            _customers[command.Id] = command;
            return ValueTask.FromResult(new CreateCompleteCustomerCommandResponse(Customer(command, command.Email, command.Disabled)));
        }

        public ValueTask<ActivateCustomerCommandResponse> ActivateCustomerAsync(
            ActivateCustomerCommand command, CallContext context = default) =>
            ValueTask.FromResult(new ActivateCustomerCommandResponse(
                Customer(_customers[command.CustomerId], new EmailAddress(command.Email), null)));

        /// <summary>
        /// Copies every member of the command except email and Disabled, which the caller supplies:
        /// create passes the command's own, activate the new email and null.
        /// </summary>
        private static CustomerModel Customer(CreateCompleteCustomerCommand c, EmailAddress email, DateTime? disabled) =>
            new(c.Id, c.Created, c.Modified, c.IdentityUserId, c.Name, email, c.TelephoneNumber, c.LanguageCode,
                c.DateOfBirth, c.Gender, c.Deleted, disabled, c.CompanyCustomer, c.SaleSourceId);
    }

    private sealed class IdentityUserService : IIdentityUserService
    {
        /// <summary>
        /// Last create request and response, overwritten per call, and the id from the last
        /// anonymize call.
        /// </summary>
        public CreateIdentityUserCommand Received;
        public CreateIdentityUserCommandResponse Sent;
        public Guid Anonymized;

        public ValueTask<CreateIdentityUserCommandResponse> CreateIdentityUserAsync(
            CreateIdentityUserCommand command, CallContext context = default)
        {
            Received = command;
            // Two logins: the command's provider with its user id, and provider 9 keyed by the
            // email; the final argument, true when the command carried a company, is what the test
            // reads as IsExistingCompanyMember.
            Sent = new CreateIdentityUserCommandResponse(new IdentityUserModel(Guid.NewGuid(), D(1), D(2),
                command.FirstName, command.LastName, command.Email,
                [
                    new(Guid.NewGuid(), command.Provider, command.ProviderUserId),
                    new(Guid.NewGuid(), (AuthenticationProviders)9, command.Email)
                ]), command.Company is not null);
            return ValueTask.FromResult(Sent);
        }

        public ValueTask AnonymizeIdentityUserAsync(AnonymizeIdentityUserCommand command, CallContext context = default)
        {
            Anonymized = command.IdentityUserId;
            return ValueTask.CompletedTask;
        }
    }
}

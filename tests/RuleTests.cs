/*
 * Checks rules the message types keep in their own code, with no host: constructor checks on empty
 * ids, null collections replaced by empty ones, a sales location id derived from its type, and
 * members read back after a protobuf round trip. Received deserializes an empty buffer, which is
 * how a message arrives when every collection was sent empty or null.
 */
using ProtoBuf;
using Weltetor.Wildcat.Core.Communication.Common.V1.Accounts.V0.Commands.Convert;
using Weltetor.Wildcat.Core.Communication.Common.V1.AdyenIntegrations.V0.Queries.CardDetail;
using Weltetor.Wildcat.Core.Communication.Common.V1.Integrations;
using Weltetor.Wildcat.Core.Communication.Common.V1.Integrations.Update;
using Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V5.Queries;
using Weltetor.Wildcat.Shared.Enums;
using Weltetor.Wildcat.Shared.ValueObjects;
using Xunit;
using V0 = Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V0;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Tests;

public class RuleTests
{
    [Fact]
    public void A_card_detail_query_reports_the_first_empty_id_in_tenant_outlet_terminal_order()
    {
        var id = Guid.NewGuid();
        // Assert.Throws wants exactly ArgumentException, not a subtype, and the message must be
        // the bare parameter name; with all three ids empty, tenantId is reported first.
        Assert.Equal("tenantId", Assert.Throws<ArgumentException>(() => new CardDetailAdyenIntegrationQuery(Guid.Empty, Guid.Empty, Guid.Empty)).Message);
        Assert.Equal("outletId", Assert.Throws<ArgumentException>(() => new CardDetailAdyenIntegrationQuery(id, Guid.Empty, Guid.Empty)).Message);
        Assert.Equal("terminalId", Assert.Throws<ArgumentException>(() => new CardDetailAdyenIntegrationQuery(id, id, Guid.Empty)).Message);
    }

    [Fact]
    public void Account_number_messages_turn_null_collections_into_empty_ones()
    {
        // A null collection passed in comes back as an empty one, in both the command and its
        // response.
        Assert.Empty(new ConvertAccountNumbersCommand(Guid.NewGuid(), null).AccountNumbers);
        Assert.Empty(new ConvertAccountNumbersCommandResponse(null).AccountMappings);
    }

    [Fact]
    public void The_current_sales_location_id_follows_the_type()
    {
        // Three locations with distinct ids, so each expected id can come only from its own
        // argument.
        var (table, pos, express) = (new TableModel(Guid.NewGuid(), 12), new IdName(Guid.NewGuid(), "Bar"), new IdName(Guid.NewGuid(), "Web"));

        Assert.Equal(table.Id, new SalesLocationInfoModel(SalesLocationTypes.Table, table, pos, express).SalesLocationId);
        Assert.Equal(pos.Id, new SalesLocationInfoModel(SalesLocationTypes.Pos, table, pos, express).SalesLocationId);
        Assert.Equal(express.Id, new SalesLocationInfoModel(SalesLocationTypes.Express, table, pos, express).SalesLocationId);
        // With type Pos and no pos given, the id is null; the table and express ids are not used
        // in its place.
        Assert.Null(new SalesLocationInfoModel(SalesLocationTypes.Pos, table, null, express).SalesLocationId);
        // 7 names no member of SalesLocationTypes, which runs only from 0 to 2, so no id is
        // chosen.
        Assert.Null(new SalesLocationInfoModel((SalesLocationTypes)7, table, pos, express).SalesLocationId);
    }

    [Fact]
    public void A_message_received_with_nothing_in_its_collections_has_them_empty()
    {
        // An empty buffer carries no fields, so each collection asserted here must be created by
        // the type itself.
        var order = Received<OrderModel>();
        Assert.Empty(order.AmountPerTax);
        Assert.Empty(order.Payments);
        Assert.Empty(order.Items);
        Assert.Empty(order.Fees);
        Assert.Empty(order.Metadata);
        Assert.Empty(order.Attendees);
        Assert.Empty(order.RefundValues);
        var item = Received<OrderItemModel>();
        Assert.Empty(item.Taxes);
        Assert.Empty(item.Modifications);
        Assert.Empty(item.AddOnProducts);
        Assert.Empty(item.Refunds);
        Assert.Empty(item.Items);
        Assert.Empty(Received<PaymentModel>().Refunds);
        Assert.Empty(Received<FeeModel>().Taxes);
        Assert.Empty(Received<MewsPaymentInfo>().RefundOrderIds);

        // The V0 models keep the same rule; their Mews collection is named MewsRefundOrderIds.
        var v0Order = Received<V0.OrderModel>();
        Assert.Empty(v0Order.AmountPerTax);
        Assert.Empty(v0Order.Payments);
        Assert.Empty(v0Order.Items);
        Assert.Empty(v0Order.Fees);
        Assert.Empty(v0Order.RefundValues);
        Assert.Empty(v0Order.Metadata);
        Assert.Empty(Received<V0.PaymentModel>().Refunds);
        Assert.Empty(Received<V0.FeeModel>().Taxes);
        Assert.Empty(Received<V0.MewsPaymentInfo>().MewsRefundOrderIds);

        Assert.Empty(Received<AccountSettingWayOfPaymentModel>().SubWayOfPayments);
        var accounting = Received<UpdateAccountingDetailsCommand>();
        Assert.Empty(accounting.WayOfPayments);
        Assert.Empty(accounting.ProductGroups);
        Assert.Empty(accounting.Taxes);
        Assert.Empty(accounting.Fees);
    }

    [Fact]
    public void Company_info_keeps_its_contact_person_across_the_wire()
    {
        var address = new Sales.GeneralAddressModel("Main St 1", "Floor 2", "8000", "Aarhus");
        // DeepClone serializes and deserializes through protobuf; Grace and Ada differ, so a
        // contact name read back from the wrong field would show.
        Assert.Equal("Grace", Serializer.DeepClone(new Sales.CompanyInfoModel(Guid.NewGuid(), "Acme", "DK1", address, "Grace",
            "invoice@acme.test", Guid.NewGuid(), "Ada")).ContactPersonName);
        Assert.Equal("Grace", Serializer.DeepClone(new V0.CompanyInfoModel(Guid.NewGuid(), "Acme", "DK1", address, "Grace",
            "invoice@acme.test", Guid.NewGuid(), "Ada")).ContactPersonName);
    }

    // An empty payload: every collection was empty or null when it was sent.
    private static T Received<T>() => Serializer.Deserialize<T>(ReadOnlyMemory<byte>.Empty);
}

/*
 * Checks that the version 0 order query messages cross a gRPC host intact. The test starts
 * GrpcTestHost with the nested OrderService, sends three queries through host.Client and compares
 * each answer with a value built by the same Page and Order helpers the service calls, so any
 * field that fails to come back breaks the comparison. The service echoes the outlet id, limit,
 * offset and From value from the query, which lets the test predict each response.
 */
using ProtoBuf.Grpc;
using Weltetor.Wildcat.Core.Communication.Common.V1.Companies.V0;
using Weltetor.Wildcat.Core.Communication.Common.V1.Sales;
using Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V0;
using Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V0.Queries.DetailedList;
using Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V0.Queries.Details;
using Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V0.Queries.UnhandledInvoiceOrders;
using Weltetor.Wildcat.Shared.Enums;
using Weltetor.Wildcat.Shared.Models.Sales.Orders;
using Weltetor.Wildcat.Shared.ValueObjects;
using Weltetor.Wildcat.Shared.ValueObjects.Sales.Orders;
using Xunit;
using static Weltetor.Wildcat.Core.Communication.Common.V1.Tests.Samples;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Tests;

using SalesLocationInfoModel = Sales.Orders.V0.SalesLocationInfoModel;

public class V0OrderServiceTests
{
    [Fact]
    public async Task Orders_in_the_V0_messages_cross_the_wire_whole()
    {
        // await using disposes the host when the method exits, also after a failed assertion.
        await using var host = await GrpcTestHost<IOrderService>.StartAsync(new OrderService());
        var outletId = Guid.NewGuid();

        // The service answers with Page(outletId, D(20), 2), so two orders with ids G(1) and G(2)
        // are expected, and Meta must carry 2 as Count and 40 as Offset.
        var unhandled = await host.Client.GetInvoiceUnhandledOrdersAsync(
            new UnhandledInvoiceOrdersQuery(outletId, 2, 40, D(20)));
        Whole.Equal(Page(outletId, D(20), 2), unhandled.Items);
        Assert.Equal((2, 40), (unhandled.Meta.Count, unhandled.Meta.Offset));

        // Uses 3, 7 and D(21), values unlike the first call's, so an answer built from the earlier
        // query would not match.
        var listed = await host.Client.GetOrderDetailsByOutletIdAsync(new DetailedListOrderQuery(outletId, 3, 7, D(21)));
        Whole.Equal(Page(outletId, D(21), 3), listed.Items);
        Assert.Equal((3, 7), (listed.Meta.Count, listed.Meta.Offset));

        // A fresh Guid shows the order id is taken from the query; D(22) is never sent and matches
        // only because GetOrderDetailAsync uses the same constant.
        var orderId = Guid.NewGuid();
        var detail = await host.Client.GetOrderDetailAsync(new DetailOrderQuery(outletId, orderId));
        Whole.Equal(Order(orderId, outletId, D(22)), detail.Order);
    }

    /// <summary>The test's own implementation: it answers from the query's fields.</summary>
    private sealed class OrderService : IOrderService
    {
        /// <summary>
        /// Builds query.Limit orders and copies Limit and Offset into Meta, so the answer depends
        /// only on the query.
        /// </summary>
        public ValueTask<UnhandledInvoiceOrdersQueryResponse> GetInvoiceUnhandledOrdersAsync(
            UnhandledInvoiceOrdersQuery query, CallContext context = default) =>
            ValueTask.FromResult(new UnhandledInvoiceOrdersQueryResponse
            {
                Items = Page(query.OutletId, query.From.Value, query.Limit),
                Meta = new PagedResponseMetadataModel { Count = query.Limit, Offset = query.Offset }
            });

        public ValueTask<DetailOrderQueryResponse> GetOrderDetailAsync(DetailOrderQuery query, CallContext context = default) =>
            ValueTask.FromResult(new DetailOrderQueryResponse { Order = Order(query.OrderId, query.OutletId, D(22)) });

        public ValueTask<DetailedListOrderQueryResponse> GetOrderDetailsByOutletIdAsync(
            DetailedListOrderQuery query, CallContext context = default) =>
            ValueTask.FromResult(new DetailedListOrderQueryResponse
            {
                Items = Page(query.OutletId, query.From.Value, query.Limit),
                Meta = new PagedResponseMetadataModel { Count = query.Limit, Offset = query.Offset }
            });
    }

    /// <summary>
    /// Enumerable.Range(1, count) yields 1 to count, so count 3 gives ids G(1), G(2) and G(3), all
    /// with one outlet and soldAt; a count of zero gives an empty list.
    /// </summary>
    private static List<OrderModel> Page(Guid outletId, DateTime soldAt, int count) =>
        Enumerable.Range(1, count).Select(n => Order(G(n), outletId, soldAt)).ToList();

    /// <summary>
    /// Each numeric enum cast is nonzero, most lists and the refund dictionary hold two entries,
    /// and one item nests another, so a value returned at its default, a shortened collection or a
    /// lost nested item would make the orders differ. The outlet id enters only through the IdName.
    /// </summary>
    private static OrderModel Order(Guid id, Guid outletId, DateTime soldAt) => new(
        id, D(1), D(2), (OrderFormats)1, (RefundStatuses)2, D(3), M(125.50m), M(25.10m),
        [new MoneyWithTaxRate(M(20m), 25m), new MoneyWithTaxRate(M(5.10m), 12.5m)],
        M(100.40m), M(80.32m), M(10m), M(8m), M(15m), M(12m),
        new DiscountModel(G(12), "Happy hour"), new DiscountValueModel(10m, (DiscountTypes)1),
        new SalesLocationInfoModel(G(4), SalesLocationTypes.Pos), new IdName(outletId, "Harbour"),
        (OrderCreatedFromTypes)3, D(4), G(13), G(14), G(15), G(16), D(5), soldAt,
        [Payment(G(20), id), Payment(G(21), id)],
        [Item(G(22), [Item(G(23), [])]), Item(G(24), [])],
        [Fee(G(25), G(26)), Fee(G(27), G(28))],
        new IncrementalNumbersModel(1001, 2002, 3003, 4004),
        new ServiceTimeModel((ServiceTimeKinds)1, D(7)),
        new CompanyModel(G(30), "Acme", "DK12345678", new GeneralAddress("Main St 1", "8000", "Aarhus"),
            "invoice@acme.test", G(31), "Ada"),
        M(140.50m), 4, M(9.90m),
        new Dictionary<Guid, OrderRefundValues> { [G(32)] = new(1.5m, M(3m)), [G(33)] = new(2m, M(4.50m)) },
        G(34),
        [new OrderMetadataModel(G(35), "ref-1", "json", true, "{}"), new OrderMetadataModel(G(36), "ref-2", "text", true, "note")]);

    /// <summary>
    /// OrderId is set by the initializer, not the constructor, and both refunds carry this
    /// payment's id.
    /// </summary>
    private static PaymentModel Payment(Guid id, Guid orderId) => new(id, D(9), M(50m), M(5m), M(0.25m), M(3m),
        new PaymentMethodModel("card", (PaymentMethodTypes)2), G(40), "ext-ref", "ext-id", G(41), G(42), D(10),
        (PaymentIntegrationTypes)1, (OrderPaymentStatuses)2, "CCU-1", [new Receipt("first"), new Receipt("second")],
        "invoice note",
        [new PaymentRefundModel(G(49), D(13), M(10m), M(0.1m), id, (OrderPaymentStatuses)3, G(51), M(1m)),
            new PaymentRefundModel(G(50), D(14), M(2m), M(0.2m), id, (OrderPaymentStatuses)3, G(52), M(0.5m))],
        new MewsPaymentInfo((MewsInfoTypes)1, G(43), "Room 101", G(44), "R-1", G(45), "Ada", "Lovelace", G(46),
            [G(47), G(48)], D(11), D(12)),
        (InvoiceHandlingStatuses)1) { OrderId = orderId };

    /// <summary>
    /// Fee(G(25), G(26)) gets Id G(25) through the initializer and G(26) as its first constructor
    /// argument.
    /// </summary>
    private static FeeModel Fee(Guid id, Guid feeId) =>
        new(feeId, "Service", M(5m), M(4m), [Tax(25m), Tax(12m)]) { Id = id };

    /// <summary>
    /// items becomes the child list, so Item(G(22), [Item(G(23), [])]) is one item holding one
    /// childless item; both refunds point back to id.
    /// </summary>
    private static OrderItemModel Item(Guid id, List<OrderItemModel> items) => new(id, Product(), 2.5m, 0.5m,
        new UnitModel("kg", (UnitTypes)2), P(10m), P(8m), P(3m), M(25m), M(20m), M(6m), M(5m), M(4m),
        [Tax(25m), Tax(12.5m)], [Modification(1), Modification(2)], new DiscountValueModel(5m, (DiscountTypes)2),
        (RefundStatuses)1, D(15),
        [new OrderItemRefundModel(G(62), 1.5m, (RefundStatuses)1, G(63), id),
            new OrderItemRefundModel(G(64), 0.5m, (RefundStatuses)2, G(65), id)],
        M(12.5m), M(10m), new DiscountModel(G(66), "Staff"), items, M(12m), M(9.6m), 2, M(2m), M(1.6m), G(67), M(10m));
}

/*
 * Checks that the V5 order query messages cross a gRPC host intact. The nested OrderService
 * answers each of the three queries from the query's own fields, and the test rebuilds the
 * expected value with the same Page and Order helpers before comparing it with what host.Client
 * received. The order sample also fills customer, delivery, table, add-on and attendee data, so
 * those nested types go through the round trip as well. The using aliases make the short names
 * PaymentMethodModel and SalesLocationInfoModel mean the types in Sales.Orders.V5.Queries.
 */
using ProtoBuf.Grpc;
using Weltetor.Wildcat.Core.Communication.Common.V1.Sales;
using Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders;
using Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V5.Queries;
using Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V5.Queries.DetailedList;
using Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V5.Queries.Details;
using Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V5.Queries.UnhandledInvoiceOrders;
using Weltetor.Wildcat.Shared.Enums;
using Weltetor.Wildcat.Shared.Models.Sales.Orders;
using Weltetor.Wildcat.Shared.ValueObjects;
using Xunit;
using static Weltetor.Wildcat.Core.Communication.Common.V1.Tests.Samples;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Tests;

using PaymentMethodModel = Sales.Orders.V5.Queries.PaymentMethodModel;
using SalesLocationInfoModel = Sales.Orders.V5.Queries.SalesLocationInfoModel;

public class V5OrderServiceTests
{
    [Fact]
    public async Task Orders_in_the_current_messages_cross_the_wire_whole()
    {
        // await using disposes the host when the method exits, also after a failed assertion.
        await using var host = await GrpcTestHost<IOrderService>.StartAsync(new OrderService());
        var outletId = Guid.NewGuid();

        // Two orders with ids G(1) and G(2) are expected, with Meta echoing 2 as Count and 40 as
        // Offset.
        var unhandled = await host.Client.GetInvoiceUnhandledOrdersAsync(
            new UnhandledInvoiceOrdersQuery(outletId, 2, 40, D(20)));
        Whole.Equal(Page(outletId, D(20), 2), unhandled.Items);
        Assert.Equal((2, 40), (unhandled.Meta.Count, unhandled.Meta.Offset));

        // Different numbers and D(21) make an answer reused from the first query fail the
        // comparison.
        var listed = await host.Client.GetOrderDetailsByOutletIdAsync(new DetailedListOrderQuery(outletId, 3, 7, D(21)));
        Whole.Equal(Page(outletId, D(21), 3), listed.Items);
        Assert.Equal((3, 7), (listed.Meta.Count, listed.Meta.Offset));

        var orderId = Guid.NewGuid();
        var detail = await host.Client.GetOrderDetailAsync(new DetailOrderQuery(outletId, orderId));
        Whole.Equal(Order(orderId, outletId, D(22)), detail.Order);
        // Beyond the whole comparison, the received order's SalesLocationId must equal G(4), the
        // id given to TableModel in Order.
        Assert.Equal(G(4), detail.Order.SalesLocation.SalesLocationId);
    }

    /// <summary>The test's own implementation: it answers from the query's fields.</summary>
    private sealed class OrderService : IOrderService
    {
        /// <summary>
        /// Builds query.Limit orders dated from query.From.Value and echoes Limit and Offset into
        /// Meta.
        /// </summary>
        public ValueTask<UnhandledInvoiceOrdersQueryResponse> GetInvoiceUnhandledOrdersAsync(
            UnhandledInvoiceOrdersQuery query, CallContext context = default) =>
            ValueTask.FromResult(new UnhandledInvoiceOrdersQueryResponse
            {
                Items = Page(query.OutletId, query.From.Value, query.Limit),
                Meta = new PagedResponseMetadataModel { Count = query.Limit, Offset = query.Offset }
            });

        /// <summary>
        /// Only the two ids come from the query; soldAt is fixed to D(22), which the test repeats
        /// in its expected value.
        /// </summary>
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
    /// Range(1, count) numbers the orders, so count 2 gives ids G(1) and G(2); a count of zero
    /// gives an empty list.
    /// </summary>
    private static List<OrderModel> Page(Guid outletId, DateTime soldAt, int count) =>
        Enumerable.Range(1, count).Select(n => Order(G(n), outletId, soldAt)).ToList();

    /// <summary>
    /// Unlike V0, outletId is passed as a plain argument after the sales location, and the order
    /// adds customer, delivery, two differently named fees, metadata and two attendees. Nonzero
    /// enum casts and two-entry lists make a value lost in transit show up as a mismatch.
    /// </summary>
    private static OrderModel Order(Guid id, Guid outletId, DateTime soldAt) => new(
        id, D(1), D(2), (OrderFormats)1, (RefundStatuses)2, D(3),
        new CustomerModel("ada@example.test", G(10), G(11), "Ada", "+4512345678",
            new AddressModel("Main St 1", "8000", "Aarhus", "Jutland", "DK", new LocationModel(56.1567m, 10.2108m))),
        new DeliveryModel(new Address("Side St 2", "8000", "Aarhus", "DK"), "+4587654321", "Bob"),
        M(125.50m), M(140.50m), M(25.10m),
        [new MoneyWithTaxRate(M(20m), 25m), new MoneyWithTaxRate(M(5.10m), 12.5m)],
        M(100.40m), M(80.32m), M(10m), M(8m), M(15m), M(12m),
        new DiscountModel(G(12), "Happy hour"), new DiscountValueModel(10m, (DiscountTypes)1),
        new SalesLocationInfoModel(SalesLocationTypes.Table, new TableModel(G(4), 12), new IdName(G(5), "Bar"),
            new IdName(G(6), "Express")),
        outletId, (OrderCreatedFromTypes)3, D(4), G(13), G(14), G(15), G(16), G(17), D(5), soldAt,
        [Payment(G(20)), Payment(G(21))],
        [Item(G(22), [Item(G(23), [])]), Item(G(24), [])],
        [new FeeModel(G(25), G(26), "Service", M(5m), M(4m), [Tax(25m), Tax(12m)]),
            new FeeModel(G(27), G(28), "Delivery", M(3m), M(2.4m), [Tax(25m), Tax(6m)])],
        G(29), 1001, 2002, "Table 12", 3, 4004, 5005, 6006, D(6),
        new ServiceTimeModel((ServiceTimeKinds)1, D(7)), D(8),
        new CompanyModel(G(30), "Acme", "DK12345678", new GeneralAddressModel("Main St 1", "Floor 2", "8000", "Aarhus"),
            "invoice@acme.test", G(31), "Ada"),
        new SalesChannelModel(7, "Web shop", "WS-42"),
        [new OrderMetadataModel(G(32), "ref-1", "json", true, "{}"), new OrderMetadataModel(G(33), "ref-2", "text", true, "note")],
        [Attendee(G(34)), Attendee(G(35))],
        "No onions", 4, M(9.90m));

    /// <summary>
    /// Payments carry no order id here; each refund is built with this payment's id, and the Mews
    /// info holds two ids.
    /// </summary>
    private static PaymentModel Payment(Guid id) => new(id, D(9), M(50m), M(5m), M(0.25m), M(3m),
        new PaymentMethodModel("card", (PaymentMethodTypes)2, "Card"), G(40), "ext-ref", "ext-id", G(41), G(42), D(10),
        (PaymentIntegrationTypes)1, (OrderPaymentStatuses)2, "CCU-1", [new Receipt("first"), new Receipt("second")],
        "invoice note", "Ada", (InvoiceHandlingStatuses)1,
        new MewsPaymentInfo((MewsInfoTypes)1, G(43), "Room 101", G(44), "R-1", G(45), "Ada", "Lovelace", G(46),
            [G(47), G(48)], D(11), D(12)),
        [Refund(G(49), id), Refund(G(50), id)], M(7m), M(0.7m), M(0.07m));

    /// <summary>
    /// paymentId is the fifth argument, so both refunds made by Payment point back to their
    /// payment.
    /// </summary>
    private static PaymentRefundModel Refund(Guid id, Guid paymentId) =>
        new(id, D(13), M(10m), M(0.1m), paymentId, (OrderPaymentStatuses)3, G(51), M(1m), "ext-ref", "ext-id", true);

    /// <summary>
    /// items becomes the child list, so Item(G(22), [Item(G(23), [])]) holds one childless item;
    /// each item also carries two add-ons and two refunds pointing back to id.
    /// </summary>
    private static OrderItemModel Item(Guid id, List<OrderItemModel> items) => new(id, Product(), 2.5m, 0.5m, 1m,
        new UnitModel("kg", (UnitTypes)2), P(10m), P(8m), P(3m), M(25m), M(20m), M(50m), M(40m), M(5m), M(4m),
        M(10m), M(8m), [Tax(25m), Tax(12.5m)], [Modification(1), Modification(2)], [AddOn(G(60)), AddOn(G(61))],
        [new OrderItemRefundModel(G(62), 1.5m, (RefundStatuses)1, G(63), id),
            new OrderItemRefundModel(G(64), 0.5m, (RefundStatuses)2, G(65), id)],
        new DiscountModel(G(66), "Staff"), new DiscountValueModel(5m, (DiscountTypes)2), M(12m), M(9.6m), G(67),
        (RefundStatuses)1, M(2m), M(1.6m), items);

    /// <summary>
    /// Each add-on has its own Product(), two taxes, a discount and a nonzero refund status cast,
    /// so add-on fields are filled as fully as item fields.
    /// </summary>
    private static AddOnProductModel AddOn(Guid id) => new(id, Product(), 2m, 1.5m, "pcs", (UnitTypes)1, G(70),
        "Toppings", 1m, 2, P(4m), P(3.2m), M(8m), M(6.4m), M(16m), M(12.8m), M(2m), M(1m), M(0.8m), M(2m), M(1.6m),
        M(4m), P(1m), [Tax(25m), Tax(6m)], new DiscountModel(G(71), "Promo"), new DiscountValueModel(15m, (DiscountTypes)1),
        (RefundStatuses)2);

    /// <summary>
    /// Each attendee carries two leaf items, G(82) and G(83), so items appear both under the order
    /// and under its attendees.
    /// </summary>
    private static PreOrderAttendeeDetailsModel Attendee(Guid id) => new(id, "Ada", "ada@example.test", "+4512345678",
        true, "1234", G(80), G(81), [Item(G(82), []), Item(G(83), [])]);
}

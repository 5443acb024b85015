/*
 * Defines a request that names an order by outlet and order id, and a response that wraps the full
 * V0 OrderModel. Both are protobuf-net contracts.
 */
using System;
using Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V0;
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V5.Queries.DetailNoRounding
{
    [ProtoContract]
    public class DetailOrderQuery
    {
        public DetailOrderQuery(Guid outletId, Guid orderId)
        {
            OutletId = outletId;
            OrderId = orderId;
        }

        private DetailOrderQuery()
        {
        }            
        
        [ProtoMember(1)]
        public Guid OutletId { get; private set; }

        [ProtoMember(2)]
        public Guid OrderId { get; private set; }
    }

    [ProtoContract]
    public class DetailOrderQueryResponse
    {
        /// <summary>
        /// Order has no default value, so it stays null when the message omits it.
        /// </summary>
        [ProtoMember(1)]
        public OrderModel Order { get; set; }
    }
}

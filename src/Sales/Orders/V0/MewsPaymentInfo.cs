/*
 * Carries reservation-linked payment details as a protobuf-net contract with twelve tagged fields
 * and no logic. The fields cover a record type, an optional resource and reservation, the
 * customer, the order, any refund orders, and creation and modification times.
 */
using System;
using System.Collections.Generic;
using Weltetor.Wildcat.Shared.Enums;
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V0
{
    [ProtoContract]
    public class MewsPaymentInfo
    {
        public MewsPaymentInfo(
            MewsInfoTypes type,
            Guid? resourceId,
            string resourceName,
            Guid? reservationId,
            string reservationNumber,
            Guid mewsCustomerId,
            string mewsCustomerFirstName,
            string mewsCustomerLastName,
            Guid mewsOrderId,
            List<Guid> mewsRefundOrderIds,
            DateTime created,
            DateTime modified)
        {
            Type = type;
            ResourceId = resourceId;
            ResourceName = resourceName;
            ReservationId = reservationId;
            ReservationNumber = reservationNumber;
            MewsCustomerId = mewsCustomerId;
            MewsCustomerFirstName = mewsCustomerFirstName;
            MewsCustomerLastName = mewsCustomerLastName;
            MewsOrderId = mewsOrderId;
            MewsRefundOrderIds = mewsRefundOrderIds;
            Created = created;
            Modified = modified;
        }

        private MewsPaymentInfo()
        {
            // Pre-creating MewsRefundOrderIds means a message with no refund ids deserializes to
            // an empty list rather than null.
            MewsRefundOrderIds = new List<Guid>();
        }

        [ProtoMember(1)]
        public MewsInfoTypes Type {get; set;}

        [ProtoMember(2)]
        public Guid? ResourceId {get; set;}

        [ProtoMember(3)]
        public string ResourceName { get; set; }

        [ProtoMember(4)]
        public Guid? ReservationId {get; set;}

        [ProtoMember(5)]
        public string ReservationNumber { get; set; }

        /// <summary>
        /// The customer and order ids are non-nullable Guids, so a missing value reads back as
        /// Guid.Empty, whereas ResourceId and ReservationId read back as null.
        /// </summary>
        [ProtoMember(6)]
        public Guid MewsCustomerId { get; set; }

        [ProtoMember(7)]
        public string MewsCustomerFirstName { get; set; }
        
        [ProtoMember(8)]
        public string MewsCustomerLastName { get; set; }
        
        [ProtoMember(9)]
        public Guid MewsOrderId { get; set;}
        
        /// <summary>
        /// Each Guid in the list is written as a separate repeated entry under tag 10, and an empty
        /// list writes nothing.
        /// </summary>
        [ProtoMember(10)]
        public List<Guid> MewsRefundOrderIds {get; set;}
        
        [ProtoMember(11)]
        public DateTime Created { get; set; }
        
        [ProtoMember(12)]
        public DateTime Modified { get; set; }
    }
}

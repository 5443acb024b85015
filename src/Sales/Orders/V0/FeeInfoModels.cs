/*
 * Holds three protobuf-net contracts used inside sales orders: billing company details with an
 * address, a fee with gross and net amounts plus its taxes, and a set of optional sequence
 * numbers. Each is a plain data carrier with no logic. Field identity on the wire comes from the
 * ProtoMember tags, so tags must stay stable even if properties are reordered or renamed.
 */
using System;
using System.Collections.Generic;
using Weltetor.Wildcat.Shared.ValueObjects;
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V0
{
    [ProtoContract]
    public class CompanyInfoModel
    {
        /// <summary>
        /// contactPersonName is the fifth argument but is stored under tag 8, because the wire
        /// layout follows the tags rather than the parameter or property order.
        /// </summary>
        public CompanyInfoModel(
            Guid? companyId,
            string companyName,
            string companyBusinessNumber,
            GeneralAddressModel address,
            string contactPersonName,
            string invoiceEmail,
            Guid? memberId,
            string memberName)
        {
            CompanyId = companyId;
            CompanyName = companyName;
            CompanyBusinessNumber = companyBusinessNumber;
            Address = address;
            ContactPersonName = contactPersonName;
            InvoiceEmail = invoiceEmail;
            MemberId = memberId;
            MemberName = memberName;
        }

        private CompanyInfoModel()
        {
        }
        
        [ProtoMember(1)]
        public Guid? CompanyId { get; set; }

        [ProtoMember(2)]
        public string CompanyName { get; set; }

        [ProtoMember(3)]
        public string CompanyBusinessNumber { get; set; }
        
        [ProtoMember(4)]
        public GeneralAddressModel Address { get; set; }
        
        [ProtoMember(5)]
        public string InvoiceEmail { get; set; }

        /// <summary>
        /// MemberId and MemberName have private setters, so only the constructor or the serializer
        /// fills them, unlike the other fields of this class.
        /// </summary>
        [ProtoMember(6)]
        public Guid? MemberId { get; private set; }
        
        [ProtoMember(7)]
        public string MemberName { get; private set; }

        [ProtoMember(8)]
        public string ContactPersonName { get; set; }
    }

    [ProtoContract]
    public class FeeModel
    {
        public FeeModel(Guid feeId, string feeName, Money amountInclTax, Money amountExclTax, 
            List<TaxModel> taxes)
        {
            FeeId = feeId;
            FeeName = feeName;
            AmountInclTax = amountInclTax;
            AmountExclTax = amountExclTax;
            Taxes = taxes;
        }

        private FeeModel()
        {
            // Starting Taxes as an empty list means a fee read from a message with no tax entries
            // has an empty list instead of null.
            Taxes = new List<TaxModel>();
        }
        
        /// <summary>
        /// The public constructor does not set Id, so it stays Guid.Empty unless it is assigned
        /// later or read from a message.
        /// </summary>
        [ProtoMember(1)]
        public Guid Id { get; set; }

        [ProtoMember(2)]
        public Guid FeeId { get; set; }

        [ProtoMember(3)]
        public string FeeName { get; set; }
        
        [ProtoMember(4)]
        public Money AmountInclTax {get; set;}
        
        [ProtoMember(5)]
        public Money AmountExclTax {get; set;}
        
        [ProtoMember(6)]
        public List<TaxModel> Taxes {get; set;}
    }

    [ProtoContract]
    public class IncrementalNumbersModel
    {
        public IncrementalNumbersModel(long? ticketNumber, long? serialNumber, long? referenceNumber, long? refundSerialNumber)
        {
            TicketNumber = ticketNumber;
            SerialNumber = serialNumber;
            ReferenceNumber = referenceNumber;
            RefundSerialNumber = refundSerialNumber;
        }

        public IncrementalNumbersModel()
        {
        }
        
        /// <summary>
        /// Each number is nullable, so a number that was never assigned is not written and reads
        /// back as null rather than zero.
        /// </summary>
        [ProtoMember(1)]
        public long? TicketNumber { get; private set; }

        [ProtoMember(2)]
        public long? SerialNumber { get; private set; }

        [ProtoMember(3)]
        public long? ReferenceNumber { get; private set; }

        [ProtoMember(4)]
        public long? RefundSerialNumber { get; private set; }
    }
}

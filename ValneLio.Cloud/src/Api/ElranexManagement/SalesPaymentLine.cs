/*
 * Models one payment on a sales order, tied to it only by SalesOrderId, with type, time, amount,
 * payment reference and id, approval data and status.
 */
using Newtonsoft.Json;
using System;

namespace ValneLio.Cloud.Api.ElranexManagement {
    public class SalesPaymentLine : DomainObject {

        public Guid? SalesOrderId { get; set; }

        public String LineId { get; set; }

        public SalesPaymentType PaymentType { get; set; }

        /// <summary>
        /// PaymentTime is a DateTime, so unlike the DateTimeOffset fields it stores no offset.
        /// </summary>
        public DateTime? PaymentTime { get; set; }

        public Decimal PaymentAmount { get; set; }

        public String PaymentRef { get; set; }

        public String PaymentId { get; set; }

        public DateTimeOffset? ApprovedDate { get; set; }

        public Guid? ApprovedById { get; set; }

        public UserType? UserType_ApprovedBy { get; set; }

        public SalesPaymentLineStatus Status { get; set; }
    }
}

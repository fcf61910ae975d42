/*
 * Models a purchase order header: id, status, approval record, order and receive times, location,
 * vendor, contact person, external reference and its lines. Linked objects and Lines are
 * serialized without type names, with reference loops inside them skipped.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace ValneLio.Cloud.Api.ElranexManagement {
    public class PurchaseOrder : DomainObject {

        public String PurchaseId { get; set; }

        public PurchaseOrderStatus Status { get; set; }

        /// <summary>
        /// ApprovedDate, ApprovedById and UserType_ApprovedBy form the approval record; all three
        /// are nullable, so an order may carry none of them.
        /// </summary>
        public DateTimeOffset? ApprovedDate { get; set; }

        public Guid? ApprovedById { get; set; }

        public UserType? UserType_ApprovedBy { get; set; }

        public DateTimeOffset? OrderDate { get; set; }

        public DateTimeOffset? ReceiveTime { get; set; }

        public Guid? LocationId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public Location Location { get; set; }

        public String Note { get; set; }

        public Guid? VendorId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public Vendor Vendor { get; set; }

        public Guid? ContactPersonId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public ContactPerson ContactPerson { get; set; }

        public String ReferenceId { get; set; }

        public String ReferenceName { get; set; }

        /// <summary>
        /// Each PurchaseLine points back here through PurchaseOrder, which carries no loop setting
        /// of its own.
        /// </summary>
        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public List<PurchaseLine> Lines { get; set; }
    }
}

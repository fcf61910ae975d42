/*
 * Models a receiving journal header with id, period, employee, approval data, date, reference,
 * vendor, status and a list of receiving lines.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace ValneLio.Cloud.Api.ElranexManagement {
    public class ReceivingJournal : DomainObject {
       
        public String JournalId { get; set; }

        public DateTimeOffset? PeriodeStart { get; set; }

        public DateTimeOffset? PeriodeEnd { get; set; }

        public Guid? EmployeeId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public Employee Employee { get; set; }

        public Guid? ApprovedById { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public Employee ApprovedBy { get; set; }

        /// <summary>
        /// Both ApprovedById and Id_ApprovedBy are present as separate nullable fields; nothing
        /// here links one to the other or to ApprovedBy.
        /// </summary>
        public Guid? Id_ApprovedBy { get; set; }

        public UserType? UserType_ApprovedBy { get; set; }

        public DateTimeOffset? ApprovedDate { get; set; }

        public DateTimeOffset? Date { get; set; }

        public String ReferenceId { get; set; }

        public Guid? VendorId { get; set; }

        /// <summary>
        /// Unlike Employee and ApprovedBy, Vendor has no JsonProperty settings, so serializer
        /// defaults apply to it.
        /// </summary>
        public Vendor Vendor { get; set; }

        public ReceivingJournalStatus Status { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public List<ReceivingJournalLine> Lines { get; set; }
    }
}

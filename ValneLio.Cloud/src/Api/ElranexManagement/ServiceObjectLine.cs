/*
 * Models one line of a service object: its own serial number and last, next and expiry dates, the
 * product it refers to, an approval record and status, linked back to the owner by ServiceObjectId
 * and ServiceObject.
 */
using Newtonsoft.Json;
using System;

namespace ValneLio.Cloud.Api.ElranexManagement {
    public class ServiceObjectLine : DomainObject {

        public String LineId { get; set; }

        /// <summary>
        /// Serialnumber keeps that spelling, matching ServiceObject and differing from SerialNumber
        /// on Asset and ReceivingJournalLine.
        /// </summary>
        public String Serialnumber { get; set; }

        public DateTimeOffset? LastServiceDate { get; set; }

        public DateTimeOffset? NextServiceDate { get; set; }

        public DateTimeOffset? ExpireDate { get; set; }

        public Guid? ProductId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public Product Product { get; set; }

        public Guid? ServiceObjectId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public ServiceObject ServiceObject { get; set; }

        public DateTimeOffset? ApprovedDate { get; set; }

        public Guid? ApprovedById { get; set; }

        public UserType? UserType_ApprovedBy { get; set; }

        public ServiceObjectLineStatus Status { get; set; }
    }
}

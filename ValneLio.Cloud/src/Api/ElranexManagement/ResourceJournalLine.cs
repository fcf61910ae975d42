/*
 * Models one resource journal line: an asset's time entry with date, start and end, time category,
 * hours and adjusted hours, project, status, time type, approval data and template fields, linked
 * to its journal by JournalId and Journal.
 */
using Newtonsoft.Json;
using System;

namespace ValneLio.Cloud.Api.ElranexManagement {
    public class ResourceJournalLine : DomainObject {

        public Guid? JournalId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public ResourceJournal Journal { get; set; }

        public String JournalLineId { get; set; }

        public DateTimeOffset? Date { get; set; }

        public DateTimeOffset? Start { get; set; }

        public DateTimeOffset? End { get; set; }

        public Guid? AssetId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public Asset Asset { get; set; }

        public Guid? CategoryId { get; set; }

        /// <summary>
        /// Category and Project carry no JsonProperty settings, so serializer defaults apply to
        /// them.
        /// </summary>
        public TimeCategory Category { get; set; }

        /// <summary>
        /// Hours and HoursAjusted are non-nullable decimals that default to 0; neither is computed
        /// from Start and End here.
        /// </summary>
        public decimal Hours { get; set; }

        public decimal HoursAjusted { get; set; }

        public Guid? ProjectId { get; set; }

        public Project Project { get; set; }

        public LineStatus Status { get; set; }

        public TimeType TimeType { get; set; }

        public Guid? Id_ApprovedBy { get; set; }

        public UserType? UserType_ApprovedBy { get; set; }

        public DateTimeOffset? ApprovedDate { get; set; }

        public Boolean IsTemplate { get; set; }

        public String TemplateName { get; set; }

        public Guid? TemplateUserId { get; set; }

        public UserType TemplateUserType { get; set; }
    }
}

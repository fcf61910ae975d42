/*
 * Models a resource journal for one asset over a period, with status, approval data and its lines.
 * The IsTemplate, TemplateName, TemplateUserId, TemplateUserType and TemplatePeriod fields let the
 * same type also carry template data.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace ValneLio.Cloud.Api.ElranexManagement {
    public class ResourceJournal : DomainObject {

        public String JournalId { get; set; }

        public ResourceJournalStatus Status { get; set; }

        public DateTimeOffset? PeriodeStart { get; set; }

        public DateTimeOffset? PeriodeEnd { get; set; }

        public Guid? AssetId { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public Asset Asset { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public List<ResourceJournalLine> Lines { get; set; }

        public DateTimeOffset? ApprovedDate { get; set; }

        public Guid? ApprovedById { get; set; }

        public UserType? UserType_ApprovedBy { get; set; }

        /// <summary>
        /// TemplateUserType and TemplatePeriod are non-nullable enums, so they hold their default
        /// value even when IsTemplate is false.
        /// </summary>
        public Boolean IsTemplate { get; set; }

        public String TemplateName { get; set; }

        public Guid? TemplateUserId { get; set; }

        public UserType TemplateUserType { get; set; }

        public TemplatePeriodType TemplatePeriod { get; set; }
    }
}

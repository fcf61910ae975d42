/*
 * Salary form with an id, a date, a state, a reference, its entries and its links; nulls are
 * omitted on write. The date is a DateTime? with no offset, unlike the DateTimeOffset fields
 * elsewhere.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ValneLio.Cloud.Models.Payroll.DataLoen
{
    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class SalaryForm
    {
        public string formId { get; set; }

        public DateTime? date { get; set; }

        public string state { get; set; }

        public string reference { get; set; }

        [JsonProperty("entries")]
        public List<SalaryFormEntry> entries { get; set; }

        [JsonProperty("_links")]
        public List<SalaryEndPointLinks> _links { get; set; }

    }
}

/*
 * Employer entry with an id, a name and links, the links read from the JSON _links array.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ValneLio.Cloud.Models.Payroll.DataLoen
{
    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class SalaryEndPointInfo
    {
        public string employerId { get; set; }

        public string name { get; set; }

        [JsonProperty("_links")]
        public List<SalaryEndPointLinks> Links { get; set; }
    }
}

/*
 * Employee list read from the JSON collection array, with the _links entries mapped to Links;
 * nulls are omitted when serialized.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ValneLio.Cloud.Models.Payroll.DataLoen
{
    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class SalaryEmployeeResponse
    {
        [JsonProperty("collection")]
        public List<SalaryEmployee> Employees { get; set; }

        [JsonProperty("_links")]
        public List<SalaryEndPointLinks> Links { get; set; }
    }
}

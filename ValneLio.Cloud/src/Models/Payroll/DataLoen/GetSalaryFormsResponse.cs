/*
 * Page of salary forms in the JSON shape handled by Newtonsoft.Json, with paging counts, the forms
 * under the JSON name collection, and links under _links.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ValneLio.Cloud.Models.Payroll.DataLoen
{
    /// <summary>
    /// OptOut serializes every public property, and properties that are null are left out when
    /// writing.
    /// </summary>
    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class GetSalaryFormsResponse
    {
        public int? page { get; set; }

        public int? pageSize { get; set; }

        public int? availablePages { get; set; }

        public int? totalCount { get; set; }


        [JsonProperty("collection")]
        public List<SalaryForm> forms { get; set; }

        [JsonProperty("_links")]
        public List<SalaryEndPointLinks> _links { get; set; }
    }
}

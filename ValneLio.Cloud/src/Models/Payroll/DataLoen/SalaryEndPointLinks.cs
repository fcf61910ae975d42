/*
 * One link entry with rel, href, method and template strings; it is the item type of every _links
 * list in this namespace.
 */
using Newtonsoft.Json;

namespace ValneLio.Cloud.Models.Payroll.DataLoen
{
    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class SalaryEndPointLinks
    {
        public string rel { get; set; }

        public string href { get; set; }

        public string method { get; set; }

        public string template { get; set; }
    }
}

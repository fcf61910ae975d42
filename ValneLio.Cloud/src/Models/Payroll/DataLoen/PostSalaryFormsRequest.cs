/*
 * Request body that sends salary forms under the JSON name collection, the same name
 * GetSalaryFormsResponse reads them from.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ValneLio.Cloud.Models.Payroll.DataLoen
{
    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class PostSalaryFormsRequest
    {
        [JsonProperty("collection")]
        public List<SalaryForm> forms { get; set; }
    }
}

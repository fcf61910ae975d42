/*
 * Wrapper that maps the JSON collection array to the PayTypes list; null members are omitted when
 * written.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ValneLio.Cloud.Models.Payroll.DataLoen
{
    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class PayTypeResponse
    {
        [JsonProperty("collection")]
        public List<PayType> PayTypes { get; set; }
    }
}

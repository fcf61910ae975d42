/*
 * Custom pay type text for one salary period group; null properties are omitted when serialized.
 */
using Newtonsoft.Json;

namespace ValneLio.Cloud.Models.Payroll.DataLoen
{
    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class PayTypeText
    {
        public string salaryPeriodGroup { get; set; }

        public string customPayTypeText { get; set; }
    }
}

/*
 * Pay type with a code, a default text, and custom texts per salary period group; null properties
 * are omitted when serialized.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ValneLio.Cloud.Models.Payroll.DataLoen
{
    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class PayType
    {
        public string payTypeCode { get; set; }

        public string defaultPayTypeText { get; set; }

        public List<PayTypeText> customizedPayTypeTexts { get; set; }
    }
}

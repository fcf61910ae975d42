/*
 * Pay type listed on a SalaryEmployee, with its code, default text and default value as strings;
 * nulls are omitted when written.
 */
using Newtonsoft.Json;

namespace ValneLio.Cloud.Models.Payroll.DataLoen
{
    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class PinnedPayType
    {
        public string payTypeCode { get; set; }

        public string defaultText { get; set; }

        public string defaultValue { get; set; }
    }
}

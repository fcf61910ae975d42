/*
 * Employee in the payroll JSON shape: ids, number, salary period group and code, name, and pinned
 * pay types, with nulls omitted on write. PayrollEmployee holds the same five scalar fields under
 * PascalCase names.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ValneLio.Cloud.Models.Payroll.DataLoen
{
    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class SalaryEmployee
    {
        public string employeeId { get; set; }

        public string employeeNumber { get; set; }

        public string salaryPeriodGroup { get; set; }

        public string salaryPeriodCode { get; set; }

        public string name { get; set; }

        [JsonProperty("pinnedPayTypes")]
        public List<PinnedPayType> PinnedPayTypes { get; set; }
    }
}

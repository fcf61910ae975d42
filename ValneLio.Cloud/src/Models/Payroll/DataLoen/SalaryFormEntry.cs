/*
 * One line of a salary form: an employee id, a pay type code, a value kept as a string, and a
 * comment, with nulls omitted on write.
 */
using Newtonsoft.Json;

namespace ValneLio.Cloud.Models.Payroll.DataLoen
{
    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class SalaryFormEntry
    {
        public string entryId { get; set; }

        public string employeeId { get; set; }

        public string payTypeCode { get; set; }

        public string value { get; set; }

        public string comment { get; set; }
    }
}

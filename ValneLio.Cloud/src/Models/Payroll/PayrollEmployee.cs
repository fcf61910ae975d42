/*
 * Employee record in PascalCase with a name, an id, a number, and a payroll period group and code.
 */
namespace ValneLio.Cloud.Models.Payroll
{
    public class PayrollEmployee
    {
        public string Name { get; set; }
        public string EmployeeId { get; set; }
        public string EmployeeNumber { get; set; }
        public string PayrollPeriodGroup { get; set; }
        public string PayrollPeriodCode { get; set; }
    }
}

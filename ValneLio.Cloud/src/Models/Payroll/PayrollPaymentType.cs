/*
 * Payment type reduced to a code and a text.
 */
namespace ValneLio.Cloud.Models.Payroll
{
    public class PayrollPaymentType
    {
        public string Code { get; set; }
        public string Text { get; set; }
    }
}

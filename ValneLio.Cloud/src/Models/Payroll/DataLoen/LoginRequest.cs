/*
 * Login body carrying a refreshToken string, written under its property name as it stands.
 */
namespace ValneLio.Cloud.Models.Payroll.DataLoen
{
    public class LoginRequest
    {
        public string refreshToken { get; set; }
    }
}

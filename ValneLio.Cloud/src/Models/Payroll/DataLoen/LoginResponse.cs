/*
 * Login reply holding an accessToken string.
 */
namespace ValneLio.Cloud.Models.Payroll.DataLoen
{
    public class LoginResponse
    {
        public string accessToken { get; set; }
    }
}

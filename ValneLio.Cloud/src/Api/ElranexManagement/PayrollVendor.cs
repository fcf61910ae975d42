/*
 * Adds payroll connection fields and payroll file settings to a Vendor, and redeclares several
 * Vendor members.
 */
using System.Collections.Generic;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class PayrollVendor : Vendor
    {
        public PayrollVendor() : base()
        {

        }

        public PayrollProviderType PayrollProvider { get; set; }


        public string RefreshToken { get; set; }

        public string SubscriptionKey { get; set; }

        public string AuthenticationUrl { get; set; }

        public string APIUrl { get; set; }

        public string APIFilePath { get; set; }

        public List<FileConfig> PayrollConfigs { get; set; }

        /// <summary>
        /// Currency, PriceList, ContactPersons and Users hide Vendor's members of the same name.
        /// Code typed as Vendor reads separate properties from code typed as PayrollVendor.
        /// </summary>
        public Currency Currency { get; set; }

        public PriceList PriceList { get; set; }

        public List<ContactPerson> ContactPersons { get; set; }

        public List<VendorUser> Users { get; set; }
    }
}

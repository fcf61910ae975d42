using System;
using System.Collections.Generic;
using ValneLio.Cloud.Api.Base;
using Newtonsoft.Json;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    //[V:0(9)]
    public class ContactPerson : DomainObject
    {
        //[L](40)
        public String ContactPersonId { get; set; }
        //[L](80)
        public String Email { get; set; }
        //[L](512)
        public String Street { get; set; }
        //[L](10)
        public String ZipCode { get; set; }
        //[L](80)
        public String City { get; set; }
        //[L](80)
        public String Country { get; set; }
        //[L](80)
        public String State { get; set; }
        //[L](20)
        public String Phone { get; set; }
        //[L](20)
        public String WWW { get; set; }
        //[L]
        public Guid? ImageId { get; set; }
        //[L]
        public StorageAccountImage Image { get; set; }
        //[L]
        public Guid? ProfileImageId { get; set; }
        //[L]
        public StorageAccountImage ProfileImage { get; set; }
        //[L](50)
        public String Title { get; set; }
        //[L](20)
        public String CellPhone { get; set; }
        //[L](100)
        public String LinkedIn { get; set; }
        //[L]
        public bool PriceVisible { get; set; }
        //[L]
        public Guid? VendorId { get; set; }
        //[L]
        public Vendor Vendor { get; set; }
        //[L]
        public List<Customer> Customers { get; set; }
    }
}

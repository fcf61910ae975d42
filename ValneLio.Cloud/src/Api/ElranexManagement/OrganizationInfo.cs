using System;
using System.Collections.Generic;
using ValneLio.Cloud.Api.Base;
using Newtonsoft.Json;


namespace ValneLio.Cloud.Api.ElranexManagement
{
    //[V:0(23)]
    public class OrganizationInfo
    {
        //[L]
        public Guid OrganizationId { get; set; }
        //[L(80)]
        public String Name { get; set; }
        //[L(80)]
        public String Email { get; set; }
        //[L(50)]
        public String AccountNumber { get; set; }
        //[L]
        public Boolean HashedPasswords { get; set; }
        //[L]
        public Boolean CertificateLogin { get; set; }
        //[L]
        public Boolean AllowSubOrganizations { get; set; }
        //[L]
        public Boolean Demo { get; set; }
        //[L]
        public Boolean Active { get; set; }
        //[L]
        public Guid? PartnerId { get; set; }
        //[L(80)]
        public String PartnerName { get; set; }
        //[L]
        public StorageAccountInfo StorageAccount { get; set; }
        //[L]
        public ServicebusInfo Servicebus { get; set; }
        //[L]
        public List<OrganizationInfo> SubOrganizations { get; set; }
    }
}

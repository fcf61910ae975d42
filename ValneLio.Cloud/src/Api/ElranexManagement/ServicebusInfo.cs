/*
 * Holds the name, key and issuer for a service bus; OrganizationInfo carries one as Servicebus.
 */
using System;
using ValneLio.Cloud.Api.Base;
using Newtonsoft.Json;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    //[V:0(22)]
    public class ServicebusInfo
    {
       
        public String Name { get; set; }
        //[L(250)]
        public String Key { get; set; }
        //[L(250)]
        public String Issuer { get; set; }
    }
    
}

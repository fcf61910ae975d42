using System;
using ValneLio.Cloud.Api.Base;
using Newtonsoft.Json;


namespace ValneLio.Cloud.Api.ElranexManagement
{
    //V:0(25)
        
    public class GatewayPrinter : DomainObject
    {
        //[L](150)
        public String PrinterId { get; set; }
        //[L]
        public Guid? BeaconId { get; set; }
        //[L]
        public Beacon Beacon { get; set; }
        //[L](250)
        public String GatewayInstallationName { get; set; }
        //[L](250)
        public String PrinterName { get; set; }
    }
}

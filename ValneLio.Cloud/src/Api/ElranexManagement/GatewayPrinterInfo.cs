using System;
using ValneLio.Cloud.Api.Base;
using Newtonsoft.Json;
namespace ValneLio.Cloud.Api.ElranexManagement
{
    //[V:0(24)]
    public class GatewayPrinterInfo
    {
        //[L]
        public bool IsDefault { get; set; }
        //[L(250)]
        public String PrinterName { get; set; }
    }
}

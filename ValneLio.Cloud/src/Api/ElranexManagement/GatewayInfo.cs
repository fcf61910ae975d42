using System;
using ValneLio.Cloud.Api.Base;
using Newtonsoft.Json;


namespace ValneLio.Cloud.Api.ElranexManagement
{
    //[V:0(24)][S("InstallationName")]
    public class GatewayInfo
    {
        //[L(250)]
        public string InstallationName { get; set; }
        //[L(250)]
        public string MachineName { get; set; }
        //[L]
        public DateTimeOffset? InitialActivityTime { get; set; }
        //[L]
        public DateTimeOffset? LatestActivityTime { get; set; }
    }
}

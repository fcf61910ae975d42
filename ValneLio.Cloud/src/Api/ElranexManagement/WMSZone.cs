using System;
using System.Collections.Generic;
using ValneLio.Cloud.Api.Base;
using Newtonsoft.Json;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    //[V:0(19)]
    public class WMSZone : DomainObject
    {
        //[L](40)
        public String ZoneId { get; set; }
        //[L]
        public Boolean Active { get; set; }
        //[L]
        public List<WMSLocation> WMSLocations { get; set; }
    }
}

using System;
using System.Collections.Generic;
using ValneLio.Cloud.Api.Base;
using Newtonsoft.Json;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    //[V:0(15)]

    public class InventLocation : DomainObject
    {
        //[L](20)
        public String InventLocationId { get; set; }
        //[L]
        public Boolean Active { get; set; }
        //[L]
        public Guid? LocationId { get; set; }
        //[L]
        public Location Location { get; set; }
        //[L]
        public List<WMSLocation> WmsLocations { get; set; }
    }
    
}

using System;
using ValneLio.Cloud.Api.Base;
using Newtonsoft.Json;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    //[V:0(13)]
    public class WMSLocationType : DomainObject
    {
        //[L](40)
        public String TypeId { get; set; }
        //[E]
        public WMSLocationActivityType Type { get; set; }
        //[L]
        public Nullable<Decimal> AreaM2 { get; set; }
        //[L]
        public Nullable<Decimal> NumberOfItems { get; set; }
        //[L]
        public Nullable<Decimal> NumberOfPallets { get; set; }
        //[L]
        public Nullable<Decimal> NumberOfContainers { get; set; }
        //[L]
        public Nullable<Decimal> Container_Length { get; set; }
        //[L]
        public Nullable<Decimal> Container_Width { get; set; }
        //[L]
        public Nullable<Decimal> Container_Height { get; set; }
    }
    
}

using System;
using ValneLio.Cloud.Api.Base;
using Newtonsoft.Json;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    //[V:0(29)]
    public class WMSPalletType : DomainObject
    {
        //[L](40)
        public String TypeId { get; set; }
        //[E]
        public PalletType Type { get; set; }
        //[L]
        public Nullable<Decimal> AreaM2 { get; set; }
        //[L]
        public Nullable<Decimal> NumberOfItems { get; set; }
        //[L]
        public Nullable<Decimal> Length { get; set; }
        //[L]
        public Nullable<Decimal> Width { get; set; }
        //[L]
        public Nullable<Decimal> Height { get; set; }
        //[L]
        public Nullable<Decimal> Value { get; set; }
    }
    
}

using System;
using ValneLio.Cloud.Api.Base;
using Newtonsoft.Json;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    //[V:0(10)]
    public class Country
    {
        //[L]
        public Int32 Id { get; set; }
        //[L]
        public Boolean Enabled { get; set; }
        //[L](3)
        public String Code3 { get; set; }
        //[L](2)
        public String Code2 { get; set; }
        //[L](500)
        public String Name { get; set; }
        //[L](500)
        public String NameOfficial { get; set; }
        //[L(500,0)]
        public String LocalName { get; set; }
        //[L(500)]
        public String LocalNameOfficial { get; set; }
        //[L](500)
        public String Flag_32 { get; set; }
        //[L](500)
        public String Flag_128 { get; set; }
        //[L]
        public Decimal? Latitude { get; set; }
        //[L]
        public Decimal? Longitude { get; set; }
        //[L]
        public Int32? zoom { get; set; }
        //[L(80)]
        public String TradeArea { get; set; }
    }
}

using System;
using ValneLio.Cloud.Api.Base;
using Newtonsoft.Json;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    //[V:0(21)]
    public class Currency : DomainObject
    {
        //[L](5)
        public String CurrencyId { get; set; }
        //[L](3)
        public String Code { get; set; } 
    }
}

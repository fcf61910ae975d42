using System;
using ValneLio.Cloud.Api.Base;
using Newtonsoft.Json;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    //[V:0(26)]
    public class Holiday : DomainObject
    {
        //[L]
        public DateTimeOffset Date { get; set; }
    }
}

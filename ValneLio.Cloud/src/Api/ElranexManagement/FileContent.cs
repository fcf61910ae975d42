using System;
using ValneLio.Cloud.Api.Base;
using Newtonsoft.Json;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    //[V:0(27)]
    public class FileContent : DomainObject
    {
        //[L](150)
        public String ContentId { get; set; }
        //[L]
        public Byte[] Content { get; set; }
        //[L](150)
        public String FileName { get; set; }
        //[L](250)
        public String Password { get; set; }
    }
}

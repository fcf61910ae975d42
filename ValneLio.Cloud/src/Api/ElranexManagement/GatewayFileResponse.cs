using System;
using ValneLio.Cloud.Api.Base;
using Newtonsoft.Json;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    //[V:0(19)]
    public class GatewayFileResponse
    {
        //[LX(512000)]
        public Byte[] Content { get; set; }
        //[L(250)]
        public String FileName { get; set; }
        //[L]
        public Boolean IsCompressed { get; set; }
        //[L(512)]
        public String Path { get; set; }
    }
}

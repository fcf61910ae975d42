using System;
using ValneLio.Cloud.Api.Base;
using Newtonsoft.Json;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    //[V:0(8)]
    public class NumberSequence : DomainObject
    {
        //[L]
        public Boolean IsRoot { get; set; }
        //[L(5)]
        public String Prefix { get; set; }
        //[L]
        public Int64 NextNumber { get; set; }
        //[L(16)]
        public String Mask { get; set; }
        //[E]
        public SequenceMode SequenceMode { get; set; }
    }
}

using System;
using ValneLio.Cloud.Api.Base;
using Newtonsoft.Json;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    //[V:0(10)]
    public class OpenCloseTimes : DomainObject
    {
        //[L]
        public Int64 MondayOpen { get; set; }
        //[L]
        public Int64 MondayClose { get; set; }
        //[L]
        public Int64 TuesdayOpen { get; set; }
        //[L]
        public Int64 TuesdayClose { get; set; }
        //[L]
        public Int64 WednesdayOpen { get; set; }
        //[L]
        public Int64 WednesdayClose { get; set; }
        //[L]
        public Int64 ThursdayOpen { get; set; }
        //[L]
        public Int64 ThursdayClose { get; set; }
        //[L]
        public Int64 FridayOpen { get; set; }
        //[L]
        public Int64 FridayClose { get; set; }
        //[L]
        public Int64 SaturdayOpen { get; set; }
        //[L]
        public Int64 SaturdayClose { get; set; }
        //[L]
        public Int64 SundayOpen { get; set; }
        //[L]
        public Int64 SundayClose { get; set; }
    }
}

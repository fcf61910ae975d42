using System;
using System.Collections.Generic;
using ValneLio.Cloud.Api.Base;
using Newtonsoft.Json;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    //[V:0(14)]
    public class Department : DomainObject
    {
        //[L](20)
        public String DepartmentId { get; set; }
        //[L]
        public Guid? ParentId { get; set; }
        //[L]
        public List<Employee> Employees { get; set; }
    }
}

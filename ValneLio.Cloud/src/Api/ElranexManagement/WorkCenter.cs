/*
 * Work center with its id string and the machines in it.
 */
using System.Collections.Generic;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class WorkCenter : DomainObject
    {
        public string WorkCenterId { get; set; }
        public List<Machine> Machines { get; set; }
    }
}

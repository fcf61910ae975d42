/*
 * Application record with optional links to two storage tables, one for trace logs and one for
 * info logs, and to an owning organization. It also holds an environment name, an application type
 * and a SignalR connection string.
 */
using System;

namespace ValneLio.Cloud.Api.Repository
{
    public class ApplicationDefinition
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public Guid? TraceLogTableId { get; set; }
        public StorageTable TraceLogTable { get; set; }
        public Guid? InfoLogTableId { get; set; }
        public StorageTable InfoLogTable { get; set; }

        public Guid? OrganizationId { get; set; }
        public Organization Organization { get; set; }

        public string Environment { get; set; }

        public ApplicationType AppType { get; set; }

        public string SignalR_Connectionstring { get; set; } 
    }
}

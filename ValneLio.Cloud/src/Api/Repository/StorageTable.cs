/*
 * Storage table entry tied to a StorageAccount. It names the table and holds strings for a
 * partition key prefix and a partition key time format.
 */
using System;

namespace ValneLio.Cloud.Api.Repository
{
    public class StorageTable
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public string PartitionKeyTimeFormat { get; set; }

        public string PartitionKeyPrefix { get; set; }

        public Guid? StorageAccountId { get; set; }
        public StorageAccount StorageAccount { get; set; }
    }
}

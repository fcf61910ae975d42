/*
 * Storage account record with a name, a key, a nullable Internal flag and its list of StorageTable
 * entries.
 */
using System;
using System.Collections.Generic;

namespace ValneLio.Cloud.Api.Repository
{
    public class StorageAccount
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public string Key { get; set; }

        public bool? Internal { get; set; }

        public List<StorageTable> StorageTables { get; set; }
    }
}

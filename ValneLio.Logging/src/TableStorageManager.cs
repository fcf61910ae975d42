/*
 * Writes log entities to a pair of tables in one storage account and builds the time-based keys
 * for them. A manager creates, if absent, a log table and a companion content table named with a
 * "C" suffix, then adds entities to one or both. The static helpers subtract a time's ticks from
 * DateTime.MaxValue.Ticks, so later times give smaller numbers and newer entries sort first. Row
 * keys also carry a three-digit counter, kept in static state that all instances share under one
 * lock. The reverse helpers undo the subtraction to turn a row or partition key back into a time.
 */
using Azure;
using Azure.Data.Tables;
using System;
using System.Collections.Generic;

namespace ValneLio.Logging
{
    public class TableStorageManager
    {
        /// <summary>
        /// Guards both static collections below; every read and write of them happens inside
        /// CreateRowKey's lock.
        /// </summary>
        private static readonly object rowIdSyncObject = new object();
        // The last index given in each tick, and the ticks in the order they were first given.
        private static readonly Dictionary<long, long> idTimeIndexers = new Dictionary<long, long>();
        private static readonly Queue<long> idTimes = new Queue<long>();

        /// <summary>
        /// The table service address; {0} is the storage account name. Point it elsewhere, such as
        /// an emulator's "http://127.0.0.1:10002/{0}", before a manager is created.
        /// </summary>
        public static string TableServiceUriFormat { get; set; } = "https://{0}.table.core.windows.net/";

        public TableServiceClient TableServiceClient { get; set; }
        public TableClient TableClient { get; set; }
        public TableClient TableClient_Content { get; set; }
        /// <summary>
        /// Only one of the two credential properties is set, depending on which constructor ran;
        /// the other stays null.
        /// </summary>
        public AzureSasCredential StorageAccountSasCredentials { get; set; }

        public TableSharedKeyCredential StorageAccountSharedKeyCredentials { get; set; }
        public string TableName { get; private set; }
        public string StorageAccountName { get; private set; }
        public string TableName_Content { get; private set; }

        /// <summary>
        /// Construction makes service calls: both tables are created on the service if they do not
        /// exist, so building a manager needs a reachable endpoint and rights to create tables.
        /// </summary>
        public TableStorageManager(string storageAccountName, AzureSasCredential storageAccountSasCredentials, string tableName)
        {
            StorageAccountName = storageAccountName;
            StorageAccountSasCredentials = storageAccountSasCredentials;
            TableName = tableName;
            TableName_Content = tableName + "C"; // C: Content Table
            // Both constructors pin the client to the same service version.
            TableClientOptions options = new TableClientOptions(TableClientOptions.ServiceVersion.V2019_02_02);

            //https://learn.microsoft.com/en-us/dotnet/api/azure.data.tables.tableserviceclient
            TableServiceClient = new TableServiceClient(new Uri(string.Format(TableServiceUriFormat, StorageAccountName)), StorageAccountSasCredentials, options);
            TableServiceClient.CreateTableIfNotExists(TableName);

            TableClient = TableServiceClient.GetTableClient(TableName);
            if (TableClient == null)
            {
                throw new Exception("Create TableClient failed for table: " + TableName);
            }

            TableServiceClient.CreateTableIfNotExists(TableName_Content);
            TableClient_Content = TableServiceClient.GetTableClient(TableName_Content);
            if (TableClient_Content == null)
            {
                throw new Exception("Create TableClient_Content failed for table: " + TableName);
            }
        }

        /// <summary>
        /// The account name comes from the credential, so the URI and the signing key always name
        /// the same account.
        /// </summary>
        public TableStorageManager(TableSharedKeyCredential storageAccountSharedKeyCredentials, string tableName)
        {
            StorageAccountSharedKeyCredentials = storageAccountSharedKeyCredentials;
            StorageAccountName = StorageAccountSharedKeyCredentials.AccountName;
            TableName = tableName;
            TableName_Content = tableName + "C"; // C: Content Table
            TableClientOptions options = new TableClientOptions(TableClientOptions.ServiceVersion.V2019_02_02);

            //https://learn.microsoft.com/en-us/dotnet/api/azure.data.tables.tableserviceclient
            TableServiceClient = new TableServiceClient(new Uri(string.Format(TableServiceUriFormat, StorageAccountName)), StorageAccountSharedKeyCredentials, options);
            TableServiceClient.CreateTableIfNotExists(TableName);
            TableClient = TableServiceClient.GetTableClient(TableName);
            if (TableClient == null)
            {
                throw new Exception("Create TableClient failed for table: " + TableName);
            }

            TableServiceClient.CreateTableIfNotExists(TableName_Content);
            TableClient_Content = TableServiceClient.GetTableClient(TableName_Content);
            if (TableClient_Content == null)
            {
                throw new Exception("Create TableClient_Content failed for table: " + TableName);
            }
        }

        /// <summary>
        /// Wraps the name and key into a shared key credential and defers to the constructor above.
        /// </summary>
        public TableStorageManager(string storageAccountName, string storageAccountKey, string tableName) : this(new TableSharedKeyCredential(storageAccountName, storageAccountKey), tableName)
        {
        }

        /// <summary>
        /// The content entity is written only after the main entity's call returns, so if the main
        /// write throws, nothing reaches the content table.
        /// </summary>
        public void Add(AzureLogEntity entity, AzureLogEntity_Content entity_content = null)
        {
            TableClient?.AddEntity(entity);
            if (entity_content != null)
            {
                AddContent(entity_content);
            }
        }

        public void AddContent(AzureLogEntity_Content entity_content)
        {
            TableClient_Content.AddEntity(entity_content);
        }

        /// <summary>
        /// Empty keys are rejected here before any request is sent.
        /// </summary>
        public AzureLogEntity GetLogEntity(string partitionKey, string rowKey)
        {
            if (string.IsNullOrEmpty(partitionKey)) throw new ArgumentNullException("partitionKey");
            if (string.IsNullOrEmpty(rowKey)) throw new ArgumentNullException("rowKey");
            NullableResponse<AzureLogEntity> entity = TableClient.GetEntity<AzureLogEntity>(partitionKey, rowKey);
            return entity?.Value;
        }

        public static string CreateRowKey(DateTimeOffset dateTimeOffset)
        {
            // The counters are static and shared by every instance, so the lock covers the
            // look-up and update across threads.
            lock (rowIdSyncObject)
            {
                // Example: a time with UtcTicks 1,000 gives 3155378975999998999, and d19 pads
                // shorter values with zeros so that string order matches numeric order.
                var ticks = DateTime.MaxValue.Ticks - dateTimeOffset.UtcTicks;
                // Keys created within the same tick count down from 100, so later calls still
                // sort ahead of earlier ones. Each tick keeps its own count, so a tick that comes
                // again after another one goes on where it stopped. After "_000" the count goes on
                // in the next tick down, below the keys that tick has given already. The counts of
                // the last 10,000 ticks are kept.
                while (idTimeIndexers.TryGetValue(ticks, out long lastIndexer) && lastIndexer == 0)
                {
                    ticks--;
                }
                // A tick seen for the first time starts at 100; otherwise its count goes down by
                // one, giving at most 101 keys per tick (100 to 0) before the loop above moves on.
                var currentIdTimeIndexer = idTimeIndexers.TryGetValue(ticks, out long previousIndexer) ? previousIndexer - 1 : 100;
                // A count of 100 marks a tick's first use, so each tick enters the queue once
                // while it is still held in the dictionary.
                if (currentIdTimeIndexer == 100)
                {
                    idTimes.Enqueue(ticks);
                    if (idTimes.Count > 10000) idTimeIndexers.Remove(idTimes.Dequeue());
                }
                idTimeIndexers[ticks] = currentIdTimeIndexer;
                return string.Format("{0:d19}_{1:d3}", ticks, currentIdTimeIndexer);
            }
        }

        public static string CreatePartionKey(DateTimeOffset dateTimeOffset, string timeFormat = "yyyyMMdd", string partionKeyPrefix = null)
        {
            // Formatting and parsing with timeFormat drops every part the format leaves out; with
            // "yyyyMMdd" the time of day is lost. The parsed value counts as UTC in ToLocalTime,
            // so the local step and UtcDateTime below cancel out.
            var datetime = DateTime.ParseExact(dateTimeOffset.UtcDateTime.ToString(timeFormat), timeFormat, null);
            DateTimeOffset localTime = datetime.ToLocalTime();
            // Date truncates to midnight UTC, so even a finer format such as one with hours still
            // gives a day-wide key.
            var partitionKey = DateTime.MaxValue.Ticks - localTime.UtcDateTime.Date.Ticks;
            // The prefix is written in front of the 19 digits; a null prefix adds nothing.
            return string.Format("{1}{0:d19}", partitionKey, partionKeyPrefix);
        }

        public static string ExtractPartitionkey(string rowKey, string timeFormat = "yyyyMMdd", string partionKeyPrefix = null)
        {
            string partitionKey = null;
            // Only the tick part of the row key is used, and the local offset it returns is undone
            // by UtcDateTime inside CreatePartionKey.
            var datetime = RowkeyToDateTime(rowKey);
            if (datetime != null)
            {
                partitionKey = CreatePartionKey(datetime.Value, timeFormat);
            }
            // The prefix is added here instead of being passed on. If the row key cannot be
            // parsed, the result is the prefix alone, or an empty string.
            return string.Format("{1}{0}", partitionKey, partionKeyPrefix);
        }

        public static DateTimeOffset? RowkeyToDateTime(string rowKey)
        {
            DateTimeOffset? result = null;
            // Exactly one underscore is expected, so a key with another underscore in it gives
            // null. A null rowKey throws when Split is called.
            var splits = rowKey.Split(new char[] { '_' });
            if (splits != null && splits.Length == 2)
            {
                if (long.TryParse(splits[0], out long ticks))
                {
                    var actualTicks = DateTime.MaxValue.Ticks - ticks;
                    result = new DateTime(actualTicks, DateTimeKind.Utc).ToLocalTime();
                }
            }
            return result;
        }

        public static DateTimeOffset PartitionkeyToDateTime(string partitionKey)
        {
            // The string must hold digits only, so any prefix has to be stripped first or
            // Convert.ToInt64 throws a FormatException.
            var ticks = Convert.ToInt64(partitionKey);
            var actualTicks = DateTime.MaxValue.Ticks - ticks;
            DateTime result = new DateTime(actualTicks, DateTimeKind.Utc);
            return result.ToLocalTime();
        }
    }
}

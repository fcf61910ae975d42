/*
 * Checks the key scheme TableStorageManager uses for log rows and a full round trip through a
 * local Azurite table. A row key is nineteen digits, an underscore and a three-digit counter; its
 * partition key is derived from it and maps back to the UTC date of the timestamp. Keys are
 * expected to sort newest first ordinally and to stay distinct when several share one timestamp.
 * Malformed keys give null, only the prefix, or a FormatException depending on the method.
 */
using System;
using System.Linq;
using NLog;
using ValneLio.Logging;
using Xunit;
using Logger = ValneLio.Logging.Logger;

namespace ValneLio.Tests
{
    // CreateRowKey's counter is process-wide, so these run beside no other logging.
    [Collection("Logger")]
    public class TableStorageManagerTests
    {
        [Fact]
        public void LoggedEntryIsReadBackByItsKeys()
        {
            Azurite.Use();
            // A new table name per run keeps rows from earlier runs out of the lookup.
            var table = Azurite.NewTableName();
            Logger.AddAzureTableStorageTarget("azure-read", LogLevel.Info, LogLevel.Fatal, table, Azurite.Account, Azurite.Key);
            try
            {
                var logEvent = new ElranexLogEventInfo(LogLevel.Warn, "stock low") { EntityKey = "P-100", UserName = "ann" };
                // Logging assigns RowKey on the event itself, which is why it can be read from
                // logEvent afterwards.
                Logger.Log(logEvent);
                Logger.Flush();

                var manager = new TableStorageManager(Azurite.Account, Azurite.Key, table);
                var row = manager.GetLogEntity(TableStorageManager.ExtractPartitionkey(logEvent.RowKey), logEvent.RowKey);

                Assert.Equal("stock low", row.Message);
                Assert.Equal("P-100", row.EntityKey);
                Assert.Equal("ann", row.UserName);
                // The caller member name is recorded as this test method.
                Assert.Equal(nameof(LoggedEntryIsReadBackByItsKeys), row.CallerMemberName);
                // The timestamp decoded from the row key must match the stored one within a
                // millisecond.
                Assert.Equal(row.LogTimestamp.UtcDateTime, TableStorageManager.RowkeyToDateTime(row.RowKey).Value.UtcDateTime, TimeSpan.FromMilliseconds(1));
                Assert.Equal(row.LogTimestamp.UtcDateTime.Date, TableStorageManager.PartitionkeyToDateTime(row.PartitionKey).UtcDateTime);
                // An empty row key is rejected with ArgumentNullException rather than a failed
                // lookup.
                Assert.Throws<ArgumentNullException>(() => manager.GetLogEntity(row.PartitionKey, ""));
            }
            finally
            {
                Logger.RemoveAzureLog("azure-read");
            }
        }

        [Fact]
        public void UnparsableRowKeyGivesNullOrOnlyThePrefix()
        {
            Assert.Null(TableStorageManager.RowkeyToDateTime("not-a-key"));
            // A first part that is not numeric fails parsing just as a key with no underscore
            // does.
            Assert.Null(TableStorageManager.RowkeyToDateTime("abc_100"));
            Assert.Equal("", TableStorageManager.ExtractPartitionkey("not-a-key"));
            // When the key cannot be parsed, only the given prefix comes back.
            Assert.Equal("P", TableStorageManager.ExtractPartitionkey("a_b_c", partionKeyPrefix: "P"));
            Assert.Throws<FormatException>(() => TableStorageManager.PartitionkeyToDateTime("P0123"));
        }

        [Fact]
        public void KeysOfOneTimestampStayUniqueFixedWidthAndNewestFirst()
        {
            // The 1234567 extra ticks make the round trip below prove tick precision, not just
            // whole seconds.
            var timestamp = new DateTimeOffset(2026, 12, 14, 23, 59, 59, TimeSpan.Zero).AddTicks(1234567);

            // A hundred and fifty keys for one timestamp exercise the three-digit counter suffix
            // beyond a handful of calls.
            var keys = Enumerable.Range(0, 150).Select(i => TableStorageManager.CreateRowKey(timestamp)).ToList();
            var next = TableStorageManager.CreateRowKey(timestamp.AddTicks(1));

            Assert.All(keys, key => Assert.Matches("^[0-9]{19}_[0-9]{3}$", key));
            Assert.Equal(150, keys.Distinct().Count());
            // Keys already equal their descending ordinal order, so each later key for the same
            // timestamp sorts before the earlier ones.
            Assert.Equal(keys.OrderByDescending(k => k, StringComparer.Ordinal), keys);
            // One tick later must sort before every key of the earlier timestamp.
            Assert.True(string.CompareOrdinal(next, keys.Last()) < 0);
            Assert.Equal(timestamp, TableStorageManager.RowkeyToDateTime(keys[0]));
            Assert.Equal(TableStorageManager.CreatePartionKey(timestamp), TableStorageManager.ExtractPartitionkey(keys[0]));
            // The prefix is put in front of the date part of the partition key.
            Assert.Equal("L" + TableStorageManager.CreatePartionKey(timestamp), TableStorageManager.ExtractPartitionkey(keys[0], partionKeyPrefix: "L"));
        }

        [Fact]
        public void TimestampsOfConcurrentCallersThatInterleaveGetKeysOfTheirOwnTimeOnce()
        {
            var first = new DateTimeOffset(2026, 12, 13, 8, 30, 0, TimeSpan.Zero);
            var second = first.AddMilliseconds(1);

            // The timestamps alternate as two callers' would, to check each still decodes to its
            // own time.
            var keys = new[] { first, second, first, second }.Select(TableStorageManager.CreateRowKey).ToList();

            Assert.Equal(4, keys.Distinct().Count());
            Assert.Equal(first, TableStorageManager.RowkeyToDateTime(keys[2]));
            Assert.Equal(second, TableStorageManager.RowkeyToDateTime(keys[3]));
            // The repeat of the first timestamp sorts before its first key, like repeats of one
            // timestamp above.
            Assert.True(string.CompareOrdinal(keys[2], keys[0]) < 0);
        }
    }
}

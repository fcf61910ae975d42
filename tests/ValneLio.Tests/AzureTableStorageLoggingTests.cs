/*
 * Integration tests that run the Azure table logging target against the local storage emulator.
 * The constructor points the service address formats at it; each test makes a fresh table name,
 * registers a named target, logs, flushes, and reads back through TableStorageManager or the Azure
 * clients directly. Each target is removed in finally, so the process-wide Logger does not keep it
 * for later tests. The cases cover row fields and ordering, content stored in a row or moved to a
 * blob, a SAS-only credential, moving and removing a target, and a table name that breaks the
 * naming rule.
 */
using System;
using System.Linq;
using System.Text;
using Azure.Data.Tables;
using Azure.Storage;
using Azure.Storage.Blobs;
using Azure.Storage.Sas;
using NLog;
using ValneLio.Logging;
using Xunit;
using Logger = ValneLio.Logging.Logger;

namespace ValneLio.Tests
{
    /// <summary>
    /// Being in the Logger collection keeps these tests from running alongside other tests that
    /// configure Logger.
    /// </summary>
    [Collection("Logger")]
    public class AzureTableStorageLoggingTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the emulator addresses are set again
        /// before every one.
        /// </summary>
        public AzureTableStorageLoggingTests()
        {
            Azurite.Use();
        }

        /// <summary>
        /// Returns every row of the log table in the order the table service gives them, by
        /// partition key and then row key.
        /// </summary>
        private static AzureLogEntity[] Rows(TableStorageManager manager)
        {
            return manager.TableClient.Query<AzureLogEntity>().ToArray();
        }

        /// <summary>
        /// Downloads a blob by name from the logs container with the emulator's shared key and
        /// returns its text.
        /// </summary>
        private static string Blob(string name)
        {
            var container = new BlobContainerClient(new Uri(string.Format(Azurite.BlobUri, Azurite.Account) + "/logs"), new StorageSharedKeyCredential(Azurite.Account, Azurite.Key));
            return container.GetBlobClient(name).DownloadContent().Value.Content.ToString();
        }

        [Fact]
        public void EntriesBecomeRowsWithCompressedContentAndBlobs()
        {
            // The table name is "log" plus 32 hex digits, 35 letters and digits, so it passes the
            // table name rule and no other test or run shares it.
            var table = Azurite.NewTableName();
            var json = "{\"order\":\"SO-1\",\"lines\":[1,2]}";
            // 28 × 1024 + 3 = 28,675 characters, large enough that the assertions below find it
            // moved out to a blob.
            var large = new string('x', 28 * 1024) + "end";
            // Reset in finally, so the organization name does not leak into later tests.
            Logger.Func_OrganizationName = logEvent => "Acme";
            var target = Logger.AddAzureTableStorageTarget("azure-rows", LogLevel.Info, LogLevel.Fatal, table, Azurite.Account, Azurite.Key);
            try
            {
                // GetAzureLog hands back the same instance that AddAzureTableStorageTarget
                // returned.
                Assert.Same(target, Logger.GetAzureLog("azure-rows"));

                // Debug is below the Info minimum, so only three rows are expected.
                Logger.Debug("not logged");
                Logger.Error("order failed", new InvalidOperationException("boom"), action: "CreateOrder", content: new StringBuilder(json), contentType: "application/json");
                Logger.Info("plain");
                Logger.Warn("large", content: new StringBuilder(large));
                Logger.Flush();

                var manager = new TableStorageManager(Azurite.Account, Azurite.Key, table);
                var rows = Rows(manager);
                // Newest first within the day's partition.
                Assert.Equal(new[] { "large", "plain", "order failed" }, rows.Select(r => r.Message));
                // The error was logged first, so newest-first order puts it at index 2.
                var error = rows[2];
                Assert.Equal("Error", error.Level);
                Assert.Contains("boom", error.Exception);
                Assert.Equal("CreateOrder", error.Action);
                Assert.Equal("Acme", error.OrganizationName);
                Assert.Equal(Environment.MachineName, error.MachineName);
                // The partition key is derived from the entry's own timestamp.
                Assert.Equal(TableStorageManager.CreatePartionKey(error.LogTimestamp), error.PartitionKey);
                // The plain entry was logged without content, so it points at no content row.
                Assert.Equal("", rows[1].ContentRowKey);

                // Small content is kept in the content table itself; LoadContent must run before
                // Content equals the original JSON.
                var content = manager.TableClient_Content.GetEntity<AzureLogEntity_Content>(error.ContentPartitionKey, error.ContentRowKey).Value;
                Assert.Equal("application/json", content.ContentType);
                content.LoadContent();
                Assert.Equal(json, content.Content);

                // The large entry's content row holds no text, only a blob name built from its
                // content partition and row keys; with no content type given, the name ends in
                // .txt.
                var reference = manager.TableClient_Content.GetEntity<AzureLogEntity_Content>(rows[0].ContentPartitionKey, rows[0].ContentRowKey).Value;
                Assert.Null(reference.Content);
                Assert.EndsWith(rows[0].ContentPartitionKey + "_" + rows[0].ContentRowKey + ".txt", reference.ContentRef);
                Assert.Equal(large, Blob(reference.ContentRef));
            }
            finally
            {
                // Removing the target and resetting the organization function leave Logger as the
                // other tests expect it.
                Logger.RemoveAzureLog("azure-rows");
                Logger.Func_OrganizationName = logEvent => "";
            }
        }

        /// <summary>
        /// Builds an account SAS valid for one hour over blobs and tables, signs it with the shared
        /// key, and gives the target only the SAS with a null key.
        /// </summary>
        [Fact]
        public void SasTokenWritesRowsAndBlobs()
        {
            var table = Azurite.NewTableName();
            var sas = new AccountSasBuilder(AccountSasPermissions.All, DateTimeOffset.UtcNow.AddHours(1), AccountSasServices.Blobs | AccountSasServices.Tables, AccountSasResourceTypes.All)
                .ToSasQueryParameters(new StorageSharedKeyCredential(Azurite.Account, Azurite.Key)).ToString();
            // 30,000 characters, above the 28,675 that went to a blob in the test before, and the
            // assertions show this one is offloaded too.
            var large = new string('s', 30000);
            Logger.AddAzureTableStorageTarget("azure-sas", LogLevel.Info, LogLevel.Fatal, table, Azurite.Account, null, sas);
            try
            {
                Logger.Info("through sas", content: new StringBuilder(large), contentType: "text/xml");
                Logger.Flush();

                // The read-back uses the shared key, not the SAS the target wrote with.
                var manager = new TableStorageManager(Azurite.Account, Azurite.Key, table);
                var row = Assert.Single(Rows(manager));
                Assert.Equal("through sas", row.Message);
                var reference = manager.TableClient_Content.GetEntity<AzureLogEntity_Content>(row.ContentPartitionKey, row.ContentRowKey).Value;
                // The text/xml content type gives the blob name an .xml ending.
                Assert.EndsWith(".xml", reference.ContentRef);
                Assert.Equal(large, Blob(reference.ContentRef));
            }
            finally
            {
                Logger.RemoveAzureLog("azure-sas");
            }
        }

        /// <summary>
        /// "one" must land only in the first table, "two" only in the second after the change, and
        /// "three", logged after removal, in neither.
        /// </summary>
        [Fact]
        public void ChangeMovesLoggingAndRemoveStopsIt()
        {
            var first = Azurite.NewTableName();
            var second = Azurite.NewTableName();
            Logger.AddAzureTableStorageTarget("azure-move", LogLevel.Info, LogLevel.Fatal, first, Azurite.Account, Azurite.Key);
            try
            {
                Logger.Info("one");
                var moved = Logger.ChangeAzureTableStorageTarget("azure-move", LogLevel.Info, LogLevel.Fatal, second, Azurite.Account, Azurite.Key);
                // After the change, the name resolves to the new target returned by
                // ChangeAzureTableStorageTarget.
                Assert.Same(moved, Logger.GetAzureLog("azure-move"));
                Logger.Info("two");
                Logger.Flush();
                // The finally block removes the same name again, so this test passes only if
                // removing an absent name does not throw.
                Logger.RemoveAzureLog("azure-move");
                Logger.Info("three");
                Logger.Flush();

                Assert.Equal(new[] { "one" }, Rows(new TableStorageManager(Azurite.Account, Azurite.Key, first)).Select(r => r.Message));
                Assert.Equal(new[] { "two" }, Rows(new TableStorageManager(Azurite.Account, Azurite.Key, second)).Select(r => r.Message));
                Assert.Null(Logger.GetAzureLog("azure-move"));
            }
            finally
            {
                Logger.RemoveAzureLog("azure-move");
            }
        }

        /// <summary>
        /// "log-table" holds a hyphen and so breaks the letters-and-digits table name rule; logging
        /// and flushing must still not throw.
        /// </summary>
        [Fact]
        public void InvalidTableNameMakesNoTable()
        {
            Logger.AddAzureTableStorageTarget("azure-invalid", LogLevel.Info, LogLevel.Fatal, "log-table", Azurite.Account, Azurite.Key);
            try
            {
                Logger.Info("nowhere");
                Logger.Flush();

                // Lists every table in the emulator account to show that neither the bad name nor
                // that name with C appended was created.
                var service = new TableServiceClient(new Uri(string.Format(Azurite.TableUri, Azurite.Account)), new TableSharedKeyCredential(Azurite.Account, Azurite.Key));
                var names = service.Query().Select(t => t.Name).ToList();
                Assert.DoesNotContain("log-table", names);
                Assert.DoesNotContain("log-tableC", names);
            }
            finally
            {
                Logger.RemoveAzureLog("azure-invalid");
            }
        }
    }
}

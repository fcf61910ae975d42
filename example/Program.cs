/*
 * Runs the logging and password helpers end to end. Main points the table and blob address formats
 * at the chosen endpoints, names the application and organization, and registers a console target
 * and an Azure table target. It logs an info entry and an error carrying JSON content, flushes,
 * then finds the error row by its ActivityId and reloads it through TableStorageManager. Its
 * content row is fetched by the keys stored on the log row. Last, it makes a password, hashes it
 * with a fresh salt, checks that it verifies, and shuts the logger down.
 */
using System;
using System.Linq;
using System.Text;
using NLog;
using ValneLio.Core;
using ValneLio.Logging;
using Logger = ValneLio.Logging.Logger;

namespace ValneLio.Example
{
    /// <summary>
    /// Logs to the console and to Azure Table Storage, reads the error row back, and makes a password.
    /// Arguments: [account] [key] [table address] [blob address]; by default Azurite's dev account
    /// on 127.0.0.1 (scripts/with-azurite.sh starts it).
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // Missing arguments fall back one by one, so passing only an account keeps the
            // emulator key and addresses.
            var account = args.Length > 0 ? args[0] : "devstoreaccount1";
            var key = args.Length > 1 ? args[1] : "Eby8vdM02xNOcqFlqUwJPLlmEtlCDXJ1OUzFT50uSRZ6IFsuFq2UVErCz4I6tq/K1SZFPTOtr/KBHBeksoGMGw==";
            // These static formats are set before the targets and the manager below are created,
            // so those use the chosen endpoints; {0} takes the account name.
            TableStorageManager.TableServiceUriFormat = args.Length > 2 ? args[2] : "http://127.0.0.1:10002/{0}";
            AzureTableStorageTarget.BlobServiceUriFormat = args.Length > 3 ? args[3] : "http://127.0.0.1:10000/{0}";

            Logger.Func_ApplicationName = logEvent => "ValneLio.Example";
            Logger.Func_OrganizationName = logEvent => "Acme";
            Logger.AddColoredConsoleTarget("console", LogLevel.Info, LogLevel.Fatal);
            Logger.AddAzureTableStorageTarget("azure", LogLevel.Info, LogLevel.Fatal, "ValneLioExample", account, key);

            // A fresh id tags only the error entry, so the query below finds that row and not the
            // info row.
            var activityId = Guid.NewGuid().ToString();
            Logger.Info("Example started");
            Logger.Error("Order could not be booked", new InvalidOperationException("Carrier refused the parcel"), activityId,
                content: new StringBuilder("{\"order\":\"SO-1001\",\"parcels\":2}"), contentType: "application/json", contentName: "order");
            // Flushing before the read-back means the rows have been written when they are
            // queried.
            Logger.Flush();

            var manager = new TableStorageManager(account, key, "ValneLioExample");
            // First throws if no row carries the id; the keys found are then used to load the row
            // again through GetLogEntity.
            var keys = manager.TableClient.Query<AzureLogEntity>(row => row.ActivityId == activityId).First();
            var error = manager.GetLogEntity(keys.PartitionKey, keys.RowKey);
            Console.WriteLine($"PartitionKey:     {error.PartitionKey}");
            Console.WriteLine($"RowKey:           {error.RowKey} ({TableStorageManager.RowkeyToDateTime(error.RowKey):O})");
            Console.WriteLine($"Level:            {error.Level}");
            Console.WriteLine($"Message:          {error.Message}");
            // Only the first line of the stored exception text is printed.
            Console.WriteLine($"Exception:        {error.Exception.Split('\n')[0]}");
            Console.WriteLine($"ApplicationName:  {error.ApplicationName}");
            Console.WriteLine($"OrganizationName: {error.OrganizationName}");
            Console.WriteLine($"MachineName:      {error.MachineName}");
            Console.WriteLine($"SessionId:        {error.SessionId}");
            Console.WriteLine($"Caller:           {error.CallerMemberName} line {error.CallerLineNumber}");

            // The content sits in a separate table, reached through the content keys on the log
            // row; LoadContent must run before Content is read.
            var content = manager.TableClient_Content.GetEntity<AzureLogEntity_Content>(error.ContentPartitionKey, error.ContentRowKey).Value;
            content.LoadContent();
            Console.WriteLine($"Content ({content.Name}, {content.ContentType}): {content.Content}");

            var password = new PasswordGenerator(new PasswordOptions { RequiredLength = 12, RequireDigit = true, RequireLowercase = true, RequireUppercase = true, RequireNonAlphanumeric = true }).GenerateRandomPassword();
            var salt = PasswordGenerator.GenerateSaltString();
            var hash = PasswordGenerator.ComputeHashString(password, salt);
            // Verification uses the same salt that produced the hash.
            Console.WriteLine($"Password:         {password} (verifies against its hash: {PasswordGenerator.VerifyPassword(password, salt, hash)})");

            // Shutdown comes after the last logging call and the last read.
            Logger.Shutdown();
        }
    }
}

/*
 * Turns NLog events into table-storage rows: each event of the custom event type becomes one log
 * row, and any attached content becomes a second row with the same keys. Initialization must run
 * first. It validates the configuration, chooses SAS-token or shared-key credentials for both the
 * table manager and the blob client, and makes sure the blob container exists. Small content is
 * compressed into the content row. Content over the character limit is uploaded as a blob, and the
 * content row then only records its path. Each event is written synchronously inside Write.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

using NLog;
using NLog.Targets;
using NLog.Common;

using Azure;
using Azure.Data.Tables;
using Azure.Storage;
using Azure.Storage.Sas;
using Azure.Storage.Blobs;
using System.Net;
using ValneLio.Core;

namespace ValneLio.Logging
{
    /// <summary>
    /// Registers the target under this type name so NLog configuration can refer to it.
    /// </summary>
    [Target("AzureTableStorage")]
    public class AzureTableStorageTarget : TargetWithLayout
    {
        public AzureTableStorageTarget() { }
        public AzureTableStorageTarget(string name) { Name = name; }

        public string StorageAccountName { get; set; }
        public string StorageAccountKey { get; set; }
        public string StorageAccountSASToken { get; set; }

        public string TableName { get; set; }

        /// <summary>
        /// Content longer than this number of characters is uploaded to blob storage instead of the content table
        /// </summary>
        private static readonly int CONTENT_CHARACTER_MAXSIZE = 28 * 1024;

        /// <summary>
        /// When unset, the format defaults to yyyyMMdd in Write; both values are passed unchanged
        /// to the shared partition-key helper.
        /// </summary>
        public string PartitionKeyTimeFormat { get; set; }
        public string PartitionKeyPrefix { get; set; }

        /// <summary>
        /// The blob service address; {0} is the storage account name. Point it elsewhere, such as
        /// an emulator's "http://127.0.0.1:10000/{0}", before the target is added.
        /// </summary>
        public static string BlobServiceUriFormat { get; set; } = "https://{0}.blob.core.windows.net";

        /// <summary>
        /// Both are public but replaced during initialization, so values assigned beforehand are
        /// overwritten.
        /// </summary>
        public BlobServiceClient BlobServiceClient { get; set; }
        public BlobContainerClient BlobContainerClient { get; set; }

        /// <summary>
        /// Stays null until initialization succeeds; Write checks it and drops events while it is
        /// null.
        /// </summary>
        TableStorageManager tableStorageManager = null;

        protected override void InitializeTarget()
        {
            base.InitializeTarget();

            // The order is table name present and legal, then account name, then credentials, so
            // configuration errors surface before any client is created.
            if (string.IsNullOrEmpty(this.TableName))
                throw new ArgumentNullException("TableName");
            this.IsNameValidForTableStorage(this.TableName);

            if (string.IsNullOrEmpty(this.StorageAccountName))
                throw new ArgumentNullException("StorageAccountName");

            // A SAS token wins whenever it is present; the account key is required, and used, only
            // when no token is given.
            if (string.IsNullOrEmpty(this.StorageAccountSASToken))
            {
                if (string.IsNullOrEmpty(this.StorageAccountKey))
                    throw new ArgumentNullException("StorageAccountKey");

                TableSharedKeyCredential sharedKeyCredential = new TableSharedKeyCredential(this.StorageAccountName, this.StorageAccountKey);
                tableStorageManager = new TableStorageManager(sharedKeyCredential, this.TableName);

                // The static format is read here, so it has to be set before this target
                // initializes; {0} receives the account name.
                var accountBlobServiceUri = new Uri(String.Format(BlobServiceUriFormat, this.StorageAccountName));
                var sharedKeyCredentialForBlob = new StorageSharedKeyCredential(this.StorageAccountName, this.StorageAccountKey);
                this.BlobServiceClient = new BlobServiceClient(accountBlobServiceUri, sharedKeyCredentialForBlob, null);
            }
            else
            {
                var azureSasCredential = new AzureSasCredential(this.StorageAccountSASToken);
                tableStorageManager = new TableStorageManager(this.StorageAccountName, azureSasCredential, this.TableName);

                var accountBlobServiceUri = new Uri(String.Format(BlobServiceUriFormat, this.StorageAccountName));
                this.BlobServiceClient = new BlobServiceClient(accountBlobServiceUri, azureSasCredential, null);
            }

            // Creates the container on first start, which makes initialization a network call that
            // fails when the account is unreachable.
            this.BlobContainerClient = this.BlobServiceClient.GetBlobContainerClient("logs");
            this.BlobContainerClient.CreateIfNotExists();
        }

        /// <summary>
        /// Keeps the base batching behaviour, which reaches the single-event overload below for
        /// each event.
        /// </summary>
        protected override void Write(IList<AsyncLogEventInfo> logEvents)
        {
            base.Write(logEvents);
        }

        protected override void Write(LogEventInfo _logEvent)
        {
            // Plain LogEventInfo instances are skipped, because only the custom subtype carries
            // the extra fields copied below.
            if (tableStorageManager != null && _logEvent is ElranexLogEventInfo)
            {
                var logEvent = (ElranexLogEventInfo)_logEvent;

                AzureLogEntity azureEntity = new AzureLogEntity();
                // Nulls are replaced with empty strings throughout, so readers see an empty value
                // instead of a missing one.
                azureEntity.Level = logEvent.Level.Name ?? "";
                azureEntity.LoggerName = logEvent.LoggerName ?? "";
                azureEntity.Message = logEvent.Message ?? "";
                // The configured layout is rendered into DetailedMessage, while Message keeps the
                // raw message text.
                azureEntity.DetailedMessage = Layout.Render(logEvent) ?? "";
                azureEntity.LogTimestamp = logEvent.LogTimestamp; // the timestamp of the log event
                azureEntity.ThreadId = logEvent.ThreadId ?? "";

                // The partition comes from the event's own timestamp, so a row lands by event time
                // even when it is written later.
                azureEntity.PartitionKey = TableStorageManager.CreatePartionKey(
                    azureEntity.LogTimestamp,
                    this.PartitionKeyTimeFormat ?? "yyyyMMdd",
                    this.PartitionKeyPrefix);
                // RowKey is taken as-is from the event with no fallback; the content row and the
                // blob path both reuse it.
                azureEntity.RowKey = logEvent.RowKey;



                azureEntity.SessionId = logEvent.SessionId ?? "";
                azureEntity.ActivityId = logEvent.ActivityId ?? "";
                azureEntity.CorrelationId = logEvent.CorrelationId ?? "";
                azureEntity.CorrelationApplication = logEvent.CorrelationApplication ?? "";
                azureEntity.IPAddress = logEvent.IPAddress ?? "";
                azureEntity.ActionType = logEvent.ActionType ?? "";
                azureEntity.ActionMethod = logEvent.ActionMethod ?? "";
                azureEntity.ActionPath = logEvent.ActionPath ?? "";
                azureEntity.Action = logEvent.Action ?? "";
                azureEntity.StatusCode = logEvent.StatusCode ?? "";

                azureEntity.AzureTenant = logEvent.AzureTenant ?? "";
                azureEntity.Company = logEvent.Company ?? "";
                azureEntity.EntityKey = logEvent.EntityKey ?? "";
                azureEntity.LogicKey = logEvent.LogicKey ?? "";
                azureEntity.ApplicationName = logEvent.ApplicationName ?? "";
                azureEntity.ApplicationModule = logEvent.ApplicationModule ?? "";
                azureEntity.Certificate = logEvent.Certificate ?? "";
                azureEntity.Environtment = logEvent.Environtment ?? "";
                // The full exception text and the inner exception's text go to separate columns,
                // and ExceptionData comes from the helper below.
                azureEntity.Exception = logEvent.Exception?.ToString() ?? "";
                azureEntity.InnerException = logEvent.Exception?.InnerException?.ToString() ?? "";
                azureEntity.ExceptionData = GetExceptionDataAsString(logEvent.Exception) ?? "";
                azureEntity.StackTrace = logEvent.StackTrace?.ToString() ?? "";
                azureEntity.OrganizationId = logEvent.OrganizationId ?? "";
                azureEntity.OrganizationName = logEvent.OrganizationName ?? "";
                azureEntity.PartnerId = logEvent.PartnerId ?? "";
                azureEntity.PartnerName = logEvent.PartnerName ?? "";
                azureEntity.PartyType = logEvent.PartyType ?? "";
                azureEntity.UserId = logEvent.UserId ?? "";
                azureEntity.UserName = logEvent.UserName ?? "";
                azureEntity.UserType = logEvent.UserType ?? "";
                azureEntity.DeviceId = logEvent.DeviceId ?? "";
                azureEntity.Headers = logEvent.Headers ?? "";
                azureEntity.IPAddress = logEvent.IPAddress ?? "";
                azureEntity.MachineName = logEvent.MachineName ?? "";
                azureEntity.CallerClassName = logEvent.CallerClassName ?? "";
                azureEntity.CallerFilePath = logEvent.CallerFilePath ?? "";
                azureEntity.CallerMemberName = logEvent.CallerMemberName ?? "";
                azureEntity.CallerLineNumber = logEvent.CallerLineNumber;

                // The pointer columns are filled only when content exists, giving readers an empty
                // pair to test against.
                if (logEvent.Content != null)
                {
                    azureEntity.ContentPartitionKey = azureEntity.PartitionKey;
                    azureEntity.ContentRowKey = azureEntity.RowKey;
                }
                else
                {
                    azureEntity.ContentPartitionKey = "";
                    azureEntity.ContentRowKey = "";
                }

                #region set log entity
                // The log row is written before the content row, so a failure while storing
                // content leaves the log row in place without its payload.
                this.tableStorageManager.Add(azureEntity);
                #endregion


                #region set content entity
                if (logEvent.Content != null)
                {
                    if (String.IsNullOrEmpty(azureEntity.ContentPartitionKey))
                        throw new ArgumentNullException("azureEntity.ContentPartitionKey");
                    if (String.IsNullOrEmpty(azureEntity.ContentRowKey))
                        throw new ArgumentNullException("azureEntity.ContentRowKey");

                    AzureLogEntity_Content azureContentEntity;
                    // The limit counts characters in the builder, not bytes: 28,672 characters is
                    // still compressed into the table row, while 28,673 or more goes to blob
                    // storage.
                    if (logEvent.Content.Length <= CONTENT_CHARACTER_MAXSIZE)
                    {
                        azureContentEntity = new AzureLogEntity_Content(
                            azureEntity.ContentPartitionKey,
                            azureEntity.ContentRowKey,
                            logEvent.ContentName ?? "body",
                            logEvent.Content,
                            logEvent.ContentType ?? "text/html",
                            ""
                        );

                        this.tableStorageManager.AddContent(azureContentEntity);
                    }
                    else
                    {
                        if (this.BlobContainerClient != null)
                        {
                            // The blob path groups by UTC day and hour, then names the file after
                            // the key pair, giving yyyy-MM-dd/HH/<partition>_<row>.json for JSON
                            // content.
                            String filenameRef = azureEntity.LogTimestamp.UtcDateTime.ToString("yyyy-MM-dd") + "/" +
                                    azureEntity.LogTimestamp.UtcDateTime.ToString("HH") + "/" +
                                    azureEntity.ContentPartitionKey + "_" + azureEntity.ContentRowKey +
                                    "." + GetFileExtension(logEvent.ContentType ?? "text/html");

                            // Passing an empty builder keeps Content null, so this table row holds
                            // only the name, the type and the blob path in ContentRef.
                            azureContentEntity = new AzureLogEntity_Content(
                                azureEntity.ContentPartitionKey,
                                azureEntity.ContentRowKey,
                                logEvent.ContentName ?? "body",
                                new StringBuilder(), //Empty
                                logEvent.ContentType ?? "text/html",
                                filenameRef
                            );


                            using (var memoryStream = new MemoryStream())
                            {
                                // StreamWriter encodes with its default UTF-8 encoding. Flush
                                // moves the text into the memory stream, and resetting the
                                // position lets the upload read from the start instead of sending
                                // nothing.
                                using (var streamWriter = new StreamWriter(memoryStream))
                                {
                                    //convert to array of bytes
                                    streamWriter.Write(logEvent.Content.ToString());
                                    //Flushes all the data from the StreamWriter class and writes it to the Underlying stream
                                    streamWriter.Flush();
                                    // we need to reset position to begin reading again (from begining)
                                    memoryStream.Position = 0;
                                    BlobContainerClient.UploadBlob(filenameRef, memoryStream);
                                }
                            }


                            // The content row is written only after the blob upload returns, so
                            // its ContentRef names a blob that was stored.
                            this.tableStorageManager.AddContent(azureContentEntity);
                        }
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Matching is by substring, is case-sensitive and follows this order: 'application/json;
        /// charset=utf-8' gives json and 'text/xml' gives xml, while 'text/html' and
        /// 'Application/JSON' fall back to txt. A null argument throws, which is why callers pass a
        /// text/html default.
        /// </summary>
        public static String GetFileExtension(String contentType)
        {
            String ext = "txt"; //default

            if (contentType.IndexOf("json") >= 0)
                ext = "json";
            else if (contentType.IndexOf("image/gif") >= 0)
                ext = "gif";
            else if (contentType.IndexOf("image/jpeg") >= 0)
                ext = "jpg";
            else if (contentType.IndexOf("image/png") >= 0)
                ext = "png";
            else if (contentType.IndexOf("/xml") >= 0)
                ext = "xml";
            else if (contentType.IndexOf("/zip") >= 0)
                ext = "zip";

            return ext;
        }

        /// <summary>
        /// Leaves the naming rules to the shared utility and throws NotSupportedException for a
        /// rejected name, which stops initialization.
        /// </summary>
        private void IsNameValidForTableStorage(String tableName)
        {
            bool isValid = ValneLio.Core.AzureUtils.IsAzureTableNameValid(tableName);
            if (!isValid)
                throw new NotSupportedException(tableName + " is not a valid name for Azure storage table name.")
                {
                    HelpLink = "http://msdn.microsoft.com/en-us/library/windowsazure/dd179338.aspx"
                };
        }

        /// <summary>
        /// Writes one line per Data entry as 'key: value', with a null key or value becoming empty
        /// text; a null exception or empty Data gives an empty string. For example, an entry
        /// OrderId with value 42 yields 'OrderId: 42' followed by a newline.
        /// </summary>
        private static string GetExceptionDataAsString(Exception exception)
        {
            StringBuilder data = new StringBuilder();
            if (exception != null)
            {
                foreach (DictionaryEntry dictionaryEntry in exception.Data)
                {
                    data.AppendLine(dictionaryEntry.Key?.ToString() + ": " + dictionaryEntry.Value?.ToString());
                }
            }

            return data.ToString();
        }
    }
}

/*
 * Defines the two row shapes that the logging target writes to table storage. The log row is flat:
 * apart from the timestamps and CallerLineNumber, every field is a string. The content row holds a
 * payload as gzip-compressed, base64-encoded UTF-8 text. A log row points at its content row
 * through ContentPartitionKey and ContentRowKey. Content is compressed once, when the row is built
 * or SetContent is called, and expanded in place by LoadContent after reading. Compress and
 * Decompress are the byte-level halves used by those text helpers.
 */
using Azure;
using Azure.Data.Tables;
using System;

namespace ValneLio.Logging
{
    /// <summary>
    /// Implements ITableEntity so the table client can map each public property to a column, and
    /// the parameterless constructor lets the client's generic read methods create rows.
    /// </summary>
    public class AzureLogEntity : ITableEntity
    {
        public AzureLogEntity() { }
        public string PartitionKey { get; set; }
        public string RowKey { get; set; }
        /// <summary>
        /// Timestamp and ETag belong to the table service, while the event's own time lives in
        /// LogTimestamp, which is the value the target derives the partition key from.
        /// </summary>
        public DateTimeOffset? Timestamp { get; set; }
        public ETag ETag { get; set; }
        // Azure Log properties
        public string SessionId { get; set; }
        public string IPAddress { get; set; }
        public string ThreadId { get; set; }
        public string ApplicationName { get; set; }
        public string ApplicationModule { get; set; }
        public string ActivityId { get; set; }
        public string CorrelationId { get; set; }
        public string CorrelationApplication { get; set; }
        public DateTimeOffset LogTimestamp { get; set; }
        public string Level { get; set; }
        public string MachineName { get; set; }
        public string ActionType { get; set; }
        public string ActionMethod { get; set; }
        public string ActionPath { get; set; }
        public string Action { get; set; }
        public string StatusCode { get; set; }
        public string Company { get; set; }
        public string AzureTenant { get; set; }
        public string EntityKey { get; set; }
        public string LogicKey { get; set; }
        public string Message { get; set; }
        public string Exception { get; set; }
        public string InnerException { get; set; }
        public string ExceptionData { get; set; }
        public string StackTrace { get; set; }
        public string OrganizationId { get; set; }
        public string OrganizationName { get; set; }
        public string UserId { get; set; }
        public string UserName { get; set; }
        public string UserType { get; set; }
        public string Certificate { get; set; }
        public string Environtment { get; set; }
        public string PartyType { get; set; }
        public string PartnerName { get; set; }
        public string PartnerId { get; set; }
        /// <summary>
        /// Empty when the event has no content; otherwise equal to this row's own PartitionKey and
        /// RowKey, so the content row is found with the same key pair.
        /// </summary>
        public string ContentPartitionKey { get; set; }
        public string ContentRowKey { get; set; }

        public string CallerClassName { get; set; }
        public string CallerMemberName { get; set; }
        public string CallerFilePath { get; set; }
        /// <summary>
        /// Unlike the string columns, this is copied as-is and never defaulted, so a missing value
        /// is stored as 0 rather than an empty string.
        /// </summary>
        public int CallerLineNumber { get; set; }
        public string LoggerName { get; set; }
        public string DetailedMessage { get; set; }
        public string DeviceId { get; set; }
        public string Headers { get; set; }
    }

    /// <summary>
    /// Holds one payload per log row: Content carries compressed text or null, and ContentRef names
    /// an external blob when the payload was too large to keep in the table.
    /// </summary>
    public class AzureLogEntity_Content : ITableEntity
    {
        private readonly object _syncRoot = new object();

        //define a static field
        private static readonly int COMPRESS_BUFFER_SIZE = 1024 * 1024 / 16; //keep small size for better memory utilization

        public AzureLogEntity_Content() { }

        /// <summary>
        /// Compresses the builder immediately, so the row never holds raw text until LoadContent
        /// runs; an empty builder leaves Content null, which is how the blob-backed case records
        /// that the payload lives elsewhere.
        /// </summary>
        public AzureLogEntity_Content(string partitionKey, string rowId, string name,
            System.Text.StringBuilder content, string contentType = "", string contentRef = "")
        {
            lock (_syncRoot)
            {
                this.PartitionKey = partitionKey;
                this.RowKey = rowId;
                this.Name = name;
                this.ContentType = contentType;
                this.ContentRef = contentRef; //link to external reference

                this.SetContent(content);
            }
        }

        public string PartitionKey { get; set; }
        public string RowKey { get; set; }
        public DateTimeOffset? Timestamp { get; set; }
        public ETag ETag { get; set; }
        public string Name { get; set; }
        public string ContentType { get; set; }
        public string Content { get; set; }

        /// <summary>
        /// Null or zero-length input stores null rather than an empty string, matching what
        /// CompressContent itself returns for that input.
        /// </summary>
        public void SetContent(System.Text.StringBuilder strBuilder)
        {
            if (strBuilder?.Length > 0)
            {
                this.Content = AzureLogEntity_Content.CompressContent(strBuilder);
            }
            else
            {
                this.Content = null;
            }
        }

        /// <summary>
        /// Replaces the stored base64 text with the decoded text in place, so it must run only once
        /// per read row; a second call would try to decode plain text as base64 and throw.
        /// </summary>
        public void LoadContent()
        {
            if (!string.IsNullOrEmpty(this.Content))
            {
                this.Content = AzureLogEntity_Content.DecompressContent(this.Content)?.ToString();
            }
        }

        public string ContentRef { get; set; }

        /// <summary>
        /// Compress a text and return gzip bytes in a base64 string
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        public static string CompressContent(System.Text.StringBuilder content)
        {
            string base64Compressed = null;
            if (content?.Length > 0)
            {
                // UTF-8 first, then gzip, then base64 so the binary result fits a string column;
                // for example, 30 gzip bytes become 40 base64 characters.
                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(content.ToString());
                base64Compressed = Convert.ToBase64String(Compress(bytes));
            }

            return base64Compressed;
        }

        /// <summary>
        /// Decompress gzip base64 string and return the text
        /// </summary>
        /// <param name="base64Content"></param>
        /// <returns></returns>
        public static System.Text.StringBuilder DecompressContent(string base64Content)
        {
            // Returns an empty builder, never null, for null or empty input, so LoadContent leaves
            // an empty Content unchanged.
            System.Text.StringBuilder json = new System.Text.StringBuilder();
            if (!string.IsNullOrEmpty(base64Content))
            {
                var gzipBytes = Convert.FromBase64String(base64Content);
                var bytes = Decompress(gzipBytes);

                json.Append(System.Text.Encoding.UTF8.GetString(bytes));
            }
            return json;
        }

        public static byte[] Compress(byte[] inputData)
        {
            if (inputData == null)
                throw new ArgumentNullException("inputData cannot be null");

            using (var ms = new System.IO.MemoryStream())
            {
                using (var compressStream = new System.IO.Compression.GZipStream(ms, System.IO.Compression.CompressionMode.Compress))
                using (var bufferStream = new System.IO.BufferedStream(compressStream, COMPRESS_BUFFER_SIZE))
                    bufferStream.Write(inputData, 0, inputData.Length);
                // ToArray runs only after both inner streams are disposed: disposing the buffer
                // flushes into gzip, and disposing gzip writes the trailer, so reading earlier
                // would give a truncated archive. MemoryStream still allows ToArray after the gzip
                // stream has closed it.
                return ms.ToArray();
            }
        }

        public static byte[] Decompress(byte[] inputData)
        {
            if (inputData == null)
                throw new ArgumentNullException("inputData cannot be null");

            using (var ms = new System.IO.MemoryStream(inputData))
            using (var decompressedStream = new System.IO.MemoryStream())
            {
                using (var compressStream = new System.IO.Compression.GZipStream(ms, System.IO.Compression.CompressionMode.Decompress))
                using (var bufferStream = new System.IO.BufferedStream(compressStream, COMPRESS_BUFFER_SIZE))
                    bufferStream.CopyTo(decompressedStream);
                // Input that is not valid gzip fails during the copy instead of producing partial
                // output.
                return decompressedStream.ToArray();
            }
        }
    }
}

using System;
using ValneLio.Logging;
using Xunit;

namespace ValneLio.Tests
{
    /// <summary>
    /// Azurite's dev account on this machine (scripts/with-azurite.sh starts it), and the service
    /// addresses pointed at it.
    /// </summary>
    internal static class Azurite
    {
        public const string Account = "devstoreaccount1";
        public const string Key = "Eby8vdM02xNOcqFlqUwJPLlmEtlCDXJ1OUzFT50uSRZ6IFsuFq2UVErCz4I6tq/K1SZFPTOtr/KBHBeksoGMGw==";
        public const string TableUri = "http://127.0.0.1:10002/{0}";
        public const string BlobUri = "http://127.0.0.1:10000/{0}";

        public static void Use()
        {
            TableStorageManager.TableServiceUriFormat = TableUri;
            AzureTableStorageTarget.BlobServiceUriFormat = BlobUri;
        }

        public static string NewTableName()
        {
            return "log" + Guid.NewGuid().ToString("N");
        }
    }

    /// <summary>
    /// Logger is process-wide, so the tests that configure it run one at a time.
    /// </summary>
    [CollectionDefinition("Logger", DisableParallelization = true)]
    public class LoggerCollection
    {
    }
}

/*
 * Certificate record identified by thumbprint and serial number, with its hash algorithm and its
 * subject fields stored as separate strings.
 */
using System;

namespace ValneLio.Cloud.Api.Repository
{
    public class Certificate
    {
        public Guid Id { get; set; }

        public string Thumbprint { get; set; }

        public string SerialNumber { get; set; }

        public string HashAlgorithm { get; set; }

        public string CN { get; set; }
        public string O { get; set; }
        public string OU { get; set; }
        public string L { get; set; }
        public string C { get; set; }
        public string UID { get; set; }
        /// <summary>
        /// Both validity bounds are nullable DateTimeOffset values, so either one can be left
        /// unset.
        /// </summary>
        public DateTimeOffset? ValidFrom { get; set; }
        public DateTimeOffset? ValidTo { get; set; }
    }
}

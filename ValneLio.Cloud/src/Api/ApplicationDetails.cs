/*
 * Flat view of one application's settings. It combines the application name with the owning
 * organization's id, name, email and account number, the storage and service bus names, two login
 * options, and the map provider settings.
 */
using System;

namespace ValneLio.Cloud.Api
{
    public class ApplicationDetails
    {
        public string Name { get; set; }

        public Guid OrganizationId { get; set; }
        public string OrganizationName { get; set; }
        public string OrganizationEmail { get; set; }
        public string OrganizationAccountNumber { get; set; }

        public string StorageAccountName { get; set; }

        public string ServicebusName { get; set; }

        public bool HashedPasswords { get; set; }

        public bool CertificateLogin { get; set; }

        public string MapProvider { get; set; }
        public string MapProviderKey { get; set; }
    }
}

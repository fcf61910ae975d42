/*
 * Organization record with an account number, an active flag, an email, live and test URLs, and
 * optional links to a storage account, a service bus and a certificate. It also lists its system
 * users, and it forms a tree through OwnerOrganizationId and the SubOrganizations list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using ValneLio.Cloud.Api.ElranexManagement;

namespace ValneLio.Cloud.Api.Repository
{
    public class Organization
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string AccountNumber { get; set; }
        public Boolean? Active { get; set; }

        public string Email { get; set; }

        /// <summary>
        /// This is an int? here, while ApplicationDetails exposes a bool of the same name, so
        /// copying between the two needs a conversion.
        /// </summary>
        public int? HashedPasswords { get; set; }

        public string LiveUrl { get; set; }
        public string TestUrl { get; set; }


        public Guid? StorageAccountId { get; set; }
        public StorageAccount StorageAccount { get; set; }

        public Guid? ServicebusId { get; set; }
        public Servicebus Servicebus { get; set; }

        public Guid? CertificateId { get; set; }
        public Certificate Certificate { get; set; }

        public List<SystemUser> Users { get; set; }

        public bool? AllowSubOrganizations { get; set; }

        public Guid? OwnerOrganizationId { get; set; }

        public List<Organization> SubOrganizations { get; set; }
    }
}

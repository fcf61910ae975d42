/*
 * Describes an app an organization subscribes to: its names, short and long descriptions, an icon
 * and a link that each have a _Default twin, up to five key bullet strings, and four bool flags.
 * Unlike most types here, it does not derive from DomainObject and carries its own Guid Id.
 */
using System;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class AppSubscription
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public Guid OrganizationId { get; set; }

        public string IconName_Default { get; set; }

        public string ExternalLink_Default { get; set; }

        public string ApplicationName { get; set; }

        public string Description_Short { get; set; }

        public string Description { get; set; }

        public string IconName { get; set; }

        public string ExternalLink { get; set; }

        public string KeyBullet1 { get; set; }

        public string KeyBullet2 { get; set; }

        public string KeyBullet3 { get; set; }

        public string KeyBullet4 { get; set; }

        public string KeyBullet5 { get; set; }

        public bool SystemUser { get; set; }

        /// <summary>
        /// This is a bool flag, not the Employee entity used by AppSetting in this namespace.
        /// </summary>
        public bool Employee { get; set; }

        public bool Customer { get; set; }

        public bool Vendor { get; set; }

    }
}

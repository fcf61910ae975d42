/*
 * License record for a named server, tied to an optional organization. It carries an expiry, an
 * email allowance with its consumed count, support with its own expiry, and monitoring settings
 * with a contact email.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace ValneLio.Cloud.Api.Repository
{
    public class ElranexServerLicense
    {
        public Guid Id { get; set; }
        public DateTimeOffset? Created { get; set; }
        public string ServerName { get; set; }
        public DateTimeOffset? Expire { get; set; }
        /// <summary>
        /// Both counts are nullable ints, so an unset count stays distinct from zero.
        /// </summary>
        public int? Emails { get; set; }
        public int? EmailsConsumed { get; set; }
        public bool? Support { get; set; }
        public DateTimeOffset? SupportExpire { get; set; }

        public Guid? OrganizationId { get; set; }
        public Organization Organization { get; set; }
        public bool? Monitor { get; set; }
        public string MonitorEmail { get; set; }

    }
}

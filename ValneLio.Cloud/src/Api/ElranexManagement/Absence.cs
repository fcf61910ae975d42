/*
 * Absence record derived from DomainObject, with a registration type, a Max value with a
 * MaxEnabled flag, and an optional AbsenceGroup link.
 */
using System;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class Absence : DomainObject
    {
        #region Properties
        public string AbsenceId { get; set; }

        public TimeRegistrationType RegistrationType { get; set; }

        public bool MaxEnabled { get; set; }

        public decimal Max { get; set; }

        /// <summary>
        /// The id is nullable, so an absence can exist with no group.
        /// </summary>
        public Guid? AbsenceGroupId { get; set; }
        public AbsenceGroup AbsenceGroup { get; set; }
        #endregion
    }
}

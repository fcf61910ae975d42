using System;
using ValneLio.Cloud.Api.Base;
using System.Collections.Generic;

namespace  ValneLio.Cloud.Api.ElranexManagement
{
    //[V:0(1)]
  
    public class CountingJournal: DomainObject
    {
        //[L](20)
        public string JournalId { get; set; }
        //[L]
        public DateTimeOffset? PeriodeStart { get; set; }
        //[L]
        public DateTimeOffset? PeriodeEnd { get; set; }
        //[L]
        public Guid? EmployeeId { get; set; }
        //[L]
        public Employee Employee { get; set; }
        //[L]
        public Guid? ApprovedById { get; set; }
        //[L]
        public Employee ApprovedBy { get; set; }
        //[L]
        public Guid? Id_ApprovedBy { get; set; }
        //[L]
        public UserType? UserType_ApprovedBy { get; set; }
        //[L]
        public DateTimeOffset? ApprovedDate { get; set; }
        //[L]
        public CountingJournalStatus Status { get; set; }
        //[L]
        public List<CountingJournalLine> Lines { get; set; }
    }
}

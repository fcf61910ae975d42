using System;
using ValneLio.Cloud.Api.Base;
using Newtonsoft.Json;


namespace ValneLio.Cloud.Api.ElranexManagement
{
    //[V:0(28)][S("Id")]
    public class SystemUser
    {
        //[L]
        public Guid Id { get; set; }
        //[L(80)]
        public String Name { get; set; }
        //[L(80)]
        public String Email { get; set; }
        //[L(80)]
        public Boolean? Admin { get; set; }
        //[L(250)]
        public String ApplicationOwner { get; set; }
        //[L(250)]
        public String ApplicationUserId { get; set; }
        //[L(80)]
        public Boolean? Active { get; set; }
        //[L(80)]
        public String EmployeeNumber { get; set; }
        //[L(100)]
        public String Username { get; set; }
        //[L(2048)]
        public String Password { get; set; }
        //[L(2048)]
        public String PasswordSalt { get; set; }
        //[L(100)]
        public String ResetPasswordCode { get; set; }
        //[L]
        public Guid OrganizationId { get; set; }
        //[L]
        public Boolean? ResetPasswordPending { get; set; }
    }
    
}

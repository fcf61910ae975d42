/*
 * Service bus record with a name, an issuer, a key and a nullable Internal flag.
 */
using System;

namespace ValneLio.Cloud.Api.Repository
{
    public class Servicebus
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Issuer { get; set; }
        public string Key { get; set; }
        public bool? Internal { get; set; }


    }
}

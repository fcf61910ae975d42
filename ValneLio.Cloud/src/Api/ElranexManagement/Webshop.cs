/*
 * Holds a webshop's provider type, domain, signature key, API client settings and linked
 * customers.
 */
using System;
using System.Collections.Generic;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class Webshop : DomainObject
    {
        public string WebshopId { get; set; }

        /// <summary>
        /// Active is nullable, so null is distinct from false.
        /// </summary>
        public Nullable<bool> Active { get; set; }

        public string SignatureKey { get; set; }

        public string ShopDomain { get; set; }

        public WebshopProviderType Type { get; set; }

        public string API_ClientId { get; set; }

        public string API_ClientSecret { get; set; }

        public string API_ShopUrl { get; set; }

        public List<Customer> Customers { get; set; }
    }
}

/*
 * Sender address with company, three address lines, city, zip, country name and code, state code,
 * phone, email and an attention line. The snake_case property names serve directly as the JSON
 * keys, and null fields are omitted when serialized.
 */
using Newtonsoft.Json;
namespace ValneLio.Cloud.Models.Shipments.Cargoflux
{
    [JsonObject(MemberSerialization.OptOut, ItemNullValueHandling = NullValueHandling.Ignore)]
    public class Sender
    {
        public string company_name { get; set; }

        public string address_line1 { get; set; }

        public string address_line2 { get; set; }

        public string address_line3 { get; set; }

        public string city { get; set; }

        public string zip_code { get; set; }

        public string country_name { get; set; }

        public string country_code { get; set; }

        public string phone_number { get; set; }

        public string state_code { get; set; }

        public string email { get; set; }

        public string attention { get; set; }
    }
}

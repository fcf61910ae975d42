/*
 * Models a person as a Resource with gender, first and last name, initials, phone and a postal
 * address.
 */
using Newtonsoft.Json;
using System;

namespace ValneLio.Cloud.Api.ElranexManagement {
    public class Person : Resource {
        public Person() {

        }

        public GenderType Gender { get; set; }

        public String FirstName { get; set; }

        public String LastName { get; set; }

        public String Initials { get; set; }

        public String Phone { get; set; }

        public String Street { get; set; }

        public String ZipCode { get; set; }

        public String City { get; set; }

        public String Country { get; set; }

        public String State { get; set; }

        /// <summary>
        /// These three use new to hide Resource's Image, Location and InventLocation, so values set
        /// through a Person reference and through a Resource reference are held apart; ImageId,
        /// LocationId and InventLocationId stay on Resource.
        /// </summary>
        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public new StorageAccountImage Image { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public new Location Location { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemReferenceLoopHandling = ReferenceLoopHandling.Ignore)]
        public new InventLocation InventLocation { get; set; }
    }
}

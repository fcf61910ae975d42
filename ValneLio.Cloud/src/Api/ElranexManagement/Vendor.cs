/*
 * Defines the base vendor record with address, currency, price list, contact, web and block
 * details, plus the users linked to a vendor. ShipmentVendor and PayrollVendor derive from Vendor
 * and redeclare some of its members. Keys and related objects are stored side by side without any
 * code linking them. VendorUser points back to its Vendor through a key and an object.
 */
using System;
using System.Collections.Generic;
using ValneLio.Cloud.Api.ElranexManagement;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class Vendor : DomainObject
    {
        public Vendor() : base()
        {

        }

        public string VendorId { get; set; }
        public string Street { get; set; }
        public string ZipCode { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string State { get; set; }


        /// <summary>
        /// These nullable flags are set independently of the object's runtime type. A
        /// ShipmentVendor instance does not set IsShipmentVendor by itself.
        /// </summary>
        public Nullable<bool> IsShipmentVendor { get; set; }
        public Nullable<bool> IsPayrollVendor { get; set; }

        public string VatNumber { get; set; }

        /// <summary>
        /// CurrencyId and Currency, like PriceListId and PriceList, are separate fields. Setting
        /// one does not update the other.
        /// </summary>
        public Nullable<Guid> CurrencyId { get; set; }

        public Currency Currency { get; set; }

        public Nullable<Guid> PriceListId { get; set; }

        public PriceList PriceList { get; set; }

        public string Phone { get; set; }
        public string Note { get; set; }

        public string ResourceColor { get; set; }
        public string Email { get; set; }
        public string WWW { get; set; }
        public string WebShop { get; set; }

        /// <summary>
        /// Block is a plain bool and defaults to false, unlike the nullable flags above, which
        /// default to null.
        /// </summary>
        public bool Block { get; set; }


        public List<ContactPerson> ContactPersons { get; set; }

        public List<VendorUser> Users { get; set; }
    }

    /// <summary>
    /// Describes a user linked to a vendor, with personal, address, location, image and login
    /// details.
    /// </summary>
    public class VendorUser : DomainObject
    {
        public VendorUser() : base()
        {

        }

        public Nullable<bool> Active { get; set; }

        public Nullable<bool> Substitute { get; set; }

        public GenderType Gender { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Initials { get; set; }

        public string Email { get; set; }

        public string Phone { get; set; }

        public string Street { get; set; }

        public string ZipCode { get; set; }

        public string City { get; set; }

        public string Country { get; set; }

        public string State { get; set; }

        /// <summary>
        /// Latitude and Longitude are non-nullable doubles, so an unset position reads as 0, 0
        /// rather than null.
        /// </summary>
        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public Nullable<Guid> ImageId { get; set; }

        public StorageAccountImage Image { get; set; }

        public string ResourceColor { get; set; }

        public Nullable<Guid> LocationId { get; set; }

        public Location Location { get; set; }

        public string Username { get; set; }

        public Nullable<bool> ResetPasswordPending { get; set; }

        /// <summary>
        /// VendorId and Vendor are stored separately, and neither is set from the other here.
        /// </summary>
        public Nullable<Guid> VendorId { get; set; }
        public Vendor Vendor { get; set; }

    }
}

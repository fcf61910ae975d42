/*
 * Describes a physical site as a domain object: the inherited Id, Name and metadata, plus address
 * and contact fields, map coordinates, an optional image, weekly opening hours and a time zone.
 * Each linked record appears twice, as a nullable Guid key and as the object that key points to.
 */
using System;
using System.Collections.Generic;
using ValneLio.Cloud.Api.Base;
using Newtonsoft.Json;


namespace ValneLio.Cloud.Api.ElranexManagement
{
    /// <summary>
    /// Latitude and Longitude are plain doubles, so an unset position reads as 0,0 rather than
    /// null. The label, shipment and document printer slots each point to a GatewayPrinter through
    /// a nullable key. Resources is virtual so a derived type can override it.
    /// </summary>
    public class Location : DomainObject
    {
        //[L](150)
        public String LocationId { get; set; }
        //[L(250)]
        public String Note { get; set; }
        //[L(20)]
        public String Phone { get; set; }
        //[L(80)]
        public String Email { get; set; }
        //[L(40)]
        public String Street { get; set; }
        //[L(20)]
        public String ZipCode { get; set; }
        //[L(40)]
        public String City { get; set; }
        //[L(40)]
        public String Country { get; set; }
        //[L(32)]
        public String Building { get; set; }
        //[L(32)]
        public String Block { get; set; }
        //[L]
     
        public Guid? ImageId { get; set; }
        //[L]
        public StorageAccountImage Image { get; set; }
        //[L]
        public double Latitude { get; set; }
        //[L]
        public double Longitude { get; set; }
        //[L]
        public Guid? OpenCloseTimesId { get; set; }
        //[L]
        public OpenCloseTimes OpenCloseTimes { get; set; }
        //[L(100)]
        public String TimeZone { get; set; }
        //[L]
        public Guid? LabelPrinterId { get; set; }
        //[L]
        public GatewayPrinter LabelPrinter { get; set; }
        //[L]
        public Guid? ShipmentPrinterId { get; set; }
        //[L]
        public GatewayPrinter ShipmentPrinter { get; set; }
        //[L]
        public Guid? DocumentPrinterId { get; set; }
        //[L]
        public GatewayPrinter DocumentPrinter { get; set; }
        //[L]
        public virtual List<Resource> Resources { get; set; }
    }
}

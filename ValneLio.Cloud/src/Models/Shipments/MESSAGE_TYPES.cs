/*
 * Holds message type names as string constants, each equal to its own identifier. Being const, the
 * values are compiled into callers, so a changed value requires rebuilding them.
 */
namespace ValneLio.Cloud.Models.Shipments
{
    public static class MESSAGE_TYPES
    {
        public const string SHIPMENT_CREATE = "SHIPMENT_CREATE";
        public const string SHIPMENT_CREATE_BOOKED = "SHIPMENT_CREATE_BOOKED";
        public const string SHIPMENT_BOOKED = "SHIPMENT_BOOKED";
        public const string SHIPMENT_BOOKED_CALLBACK = "SHIPMENT_BOOKED_CALLBACK";
        public const string SHIPMENT_PACKAGELIST_CREATE = "SHIPMENT_PACKAGELIST_CREATE";
    }
}

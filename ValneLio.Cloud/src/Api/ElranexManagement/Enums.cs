/*
 * Declares the integer-backed enums used by users, shipments, journals, price lists, picking and
 * purchasing, plus one bit-flag enum. Each member has an explicit number, so reordering members
 * keeps every value. Changing a number changes which member any integer already cast to the enum
 * maps to. For most enums the default value, the member holding 0, is None, Unknown, Open, Custom,
 * Sales or Table. Many status enums leave gaps between values.
 */
using System;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public enum ShipmentFlowType
    {
        Standard = 0,
        IncludeInvoice = 10
    }

    public enum UserType
    {
        Unknown = 0,
        Employee = 1,
        SystemUser = 2,
        CustomerUser = 3,
        VendorUser = 4,
        MasterUser = 5,
        Organization = 6,
        Partner = 7
    }

    /// <summary>
    /// Members are single bits and can be combined: Employee | Customer is 2 | 8 = 10.
    /// HasFlag(None) is true for any value, because None is 0.
    /// </summary>
    [Flags]
    public enum SecurityFlag
    {
        None = 0,
        OrganizationUser = 1 << 0,
        Employee = 1 << 1,
        Vendor = 1 << 2,
        Customer = 1 << 3
    }

    public enum GenderType
    {
        Unknown = 0,
        Male = 1,
        Female = 2,
        Other = 3
    }

    public enum MapProvider
    {
        None = 0,
        Bing = 10,
        Google = 20
    }

    /// <summary>
    /// The numbers are ordinals, not minutes: (int)M30 is 2, so code must map each member to a
    /// duration rather than cast it.
    /// </summary>
    public enum TimeRoundingType
    {
        NONE = 0,
        M15 = 1,
        M30 = 2,
        M45 = 3,
        M60 = 4
    }

    public enum ShipmentProviderType
    {
        Custom = 0,
        GLS = 1,
        Shipmondo = 2,
        Cargoflux = 3,
        Webshipper = 4
    }

    /// <summary>
    /// A range test such as status &gt;= Dispatched also takes in Problem, Cancelled and Unknown,
    /// because those hold higher numbers than Delivered.
    /// </summary>
    public enum ShipmentStatus
    {
        None = 0,
        Error = 1,
        Created = 2,
        Booked = 3,
        PartiallyDispatched = 9,
        Dispatched = 10,
        PartiallyDelivered = 13,
        Delivered = 14,
        Problem = 18,
        Cancelled = 22,
        Unknown = 30
    }

    public enum LineStatus
    {
        None = 0,
        Created = 1,
        Signed = 2,
        Approved = 3,
        Invoiced = 4
    }

    public enum MilageJournalStatus
    {
        Open = 0,
        Closed = 10
    }

    public enum ProductConsumptionJournalStatus
    {
        Open = 0,
        Closed = 10
    }

    public enum PayrollJournalStatus
    {
        Open = 0,
        Commited = 10,
        Closed = 20
    }

    public enum PayrollJournalLineStatus
    {
        None = 0,
        Created = 1,
        Signed = 2,
        Approved = 3,
        Invoiced = 4
    }

    public enum WebshopProviderType
    {
        Custom = 0,
        Shopify = 10
    }

    public enum PackagingBoxType
    {
        CustomSize = 0,
        EURPallet = 1,
        HalfPallet = 2,
        QuarterPallet = 3,
        OceanPallet = 4,
        Documents = 5,
        Envelope = 6
    }

    /// <summary>
    /// PalletType shares values 1 to 4 with PackagingBoxType, so a cast between them keeps those
    /// members. Value 0 is Unknown here but CustomSize there.
    /// </summary>
    public enum PalletType
    {
        Unknown = 0,
        EURPallet = 1,
        HalfPallet = 2,
        QuarterPallet = 3,
        OceanPallet = 4
    }

    public enum ResourceJournalStatus
    {
        Open = 0,
        Closed = 10
    }

    public enum PriceListType
    {
        Sales = 0,
        Purchase = 1
    }

    public enum PriceListStatus
    {
        Open = 0,
        Closed = 10
    }

    public enum PriceListLineType
    {
        Table = 0,
        Group = 1
    }

    public enum PriceListLineStatus
    {
        Open = 0,
        Closed = 10
    }

    public enum PickingListStatus
    {
        None = 0,
        Open = 1,
        Closed = 2
    }

    /// <summary>
    /// Cancelled (20) lies below Approved (30), so status &gt;= Approved excludes Cancelled, while
    /// status &gt; Created includes it.
    /// </summary>
    public enum PickingLineStatus
    {
        None = 0,
        Created = 10,
        Cancelled = 20,
        Approved = 30,
        Picked = 40,
        Posted = 50,
        Invoiced = 60
    }

    public enum PurchaseOrderStatus
    {
        Open = 0,
        Closed = 10
    }

    /// <summary>
    /// Closed (20) is numerically below Approved, Posted and Invoiced, so status &gt;= Closed also
    /// matches those three.
    /// </summary>
    public enum PurchaseLineStatus
    {
        None = 0,
        Created = 10,
        Closed = 20,
        Approved = 30,
        Posted = 40,
        Invoiced = 50
    }
}

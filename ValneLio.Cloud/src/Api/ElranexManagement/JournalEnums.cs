/*
 * Declares enums for flat-file field layout, time registration, project and production tasks,
 * sales orders, lines and payments, warehouse locations, planning and scheduling. Each member
 * carries an explicit integer, and the member holding 0 is the default for an unset field. Several
 * status enums step in tens, leaving room between values.
 */
using System.ComponentModel;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public enum FlatFieldType
    {
        Delimited = 0,
        Positional = 1
    }

    public enum FieldContentType
    {
        AlphaNumeric = 0,
        Numeric = 1
    }

    public enum FieldDetailType
    {
        Raw = 0,
        Country = 1,
        ParcelType = 2,
        ShipmentType = 3
    }

    public enum ProductConsumptionItemType
    {
        None = 0,
        Product = 10
    }

    public enum TimeRegistrationType
    {
        Hour = 0,

        Day = 1
    }

    public enum TimeRegistrationWorkType {
        None = 0,

        Time = 1,

        Milage = 2,

        Supplement = 3,

        Absence = 4
    }

    public enum ProjectGantTaskEntityType
    {
        Unknown = 0,
        Project = 1,
        PlanableTaskPart = 2
    }

    public enum ProductionTaskEntityType {
        Unknown = 0,
        Production = 1,
        ProductionBatch = 2
    }

    public enum ReceivingJournalStatus
    {
        None = 0,
        Open = 1,
        Closed = 2
    }

    public enum ProjectLineFinancialType
    {
        None = 0,
        Invoice = 1,
        NoInvoice = 2
    }

    public enum ProjectFinancialType
    {
        None = 0,
        Internal = 1,
        Fixed = 2,
        Invoice = 3,
        NoInvoice = 4
    }

    /// <summary>
    /// Unlike SalesABC, the default here is A, because A holds 0. Blank (3) is the highest value,
    /// so sorting by value places blank priorities last.
    /// </summary>
    public enum PriorityType
    {
        A = 0,
        B = 1,
        C = 2,
        Blank = 3
    }

    /// <summary>
    /// None holds 0, so A is 1 and values are one higher than in PriorityType.
    /// </summary>
    public enum SalesABC
    {
        None = 0,
        A = 1,
        B = 2,
        C = 3
    }

    public enum SalesPaymentLineStatus
    {
        None = 0,

        Created = 10,

        Closed = 20,

        Approved = 30,

        Posted = 40,

        Invoiced = 50
    }

    public enum SalesPaymentType
    {
        None = 0,

        Cash = 1,

        Dankort = 2,

        Debitcard = 3,

        Creditcard = 4,

        MobilePay = 5,

        Bank = 6,

        ApplePay = 7,

        GooglePay = 8,

        IBAN = 9
    }

    /// <summary>
    /// Closed (20) lies below Approved (30), so a range test such as status &gt;= Closed also
    /// matches Approved, Posted and Invoiced.
    /// </summary>
    public enum SalesLineStatus
    {
        None = 0,

        Created = 10,

        Closed = 20,

        Approved = 30,

        Posted = 40,

        Invoiced = 50
    }

    /// <summary>
    /// Pick_Pack and Delivery hold higher numbers than Closed, so status &gt;= Closed also matches
    /// them.
    /// </summary>
    public enum SalesOrderStatus
    {
        Open = 0,

        InProgress = 1,

        Closed = 2,

        Pick_Pack = 3,

        Delivery = 4
    }

    /// <summary>
    /// Values step by ten, with ReturnAfterRepair (35) and ReturnToOrigin (38) placed between
    /// ReturnForRepair and Sample.
    /// </summary>
    public enum SalesOrderType
    {
        None = 0,
        B2B = 10,
        B2C = 20,
        ReturnForRepair = 30,
        ReturnAfterRepair = 35,
        ReturnToOrigin = 38,
        Sample = 40,
        Gift = 50
    }

    public enum ShowDateType
    {
        Today = 0,

        Tomorrow = 10,

        CustomDate = 20
    }

    public enum WMSLocationActivityType {
        Unknown = 0,
        Inbound = 1,
        Outbound = 2,
        Pick = 3,
        Area = 4,
        Pallet = 5,
        Container = 6
    }

    public enum WorkCenterPriority { 
        None = 0,
        Primary = 1,
        Secondary = 2
    }

    /// <summary>
    /// Sunday to Saturday hold 0 to 6, the same numbers as System.DayOfWeek, so a direct cast maps
    /// each day. AllWeekDays, Weekends and AllDays are plain values 7 to 9, not bit combinations of
    /// days.
    /// </summary>
    public enum WeekDays
    {
        Sunday = 0,
        Monday = 1,
        Tuesday = 2,
        Wednesday = 3,
        Thursday = 4,
        Friday = 5,
        Saturday = 6,
        AllWeekDays = 7,
        Weekends = 8,
        AllDays = 9
    }

    public enum ItemType
    {
        Product = 0,

        Material = 1,

        Service = 2
    }

    public enum SequenceMode
    {
        Append = 0,
        New = 1
    }

    public enum ProductionStatus
    {
        Unknown = 0,
        Scheduled = 1,
        Started = 2,
        Finished = 3
    }

    public enum TemplatePeriodType
    {
        None = 0,
        Day = 10,
        Week = 20,
        WorkWeek = 30,
        Month = 40
    }

    public enum TaskStatus
    {
        None = 0,

        InPlanning = 1,

        PartiallyPlanned = 2,

        Planned = 3,

        Executing = 4,

        Executed = 10,

        Cancelled = 20,

        Closed = 30
    }
}

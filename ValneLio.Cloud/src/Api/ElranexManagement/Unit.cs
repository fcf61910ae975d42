/*
 * Declares a unit with an id and code, and a conversion that links a unit to a product through a
 * nullable quantity.
 */
using System;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class Unit : DomainObject
    {
        public string UnitId { get; set; }
        public string Code { get; set; }
        public Unit() { }
    }

    public class UnitConversion : DomainObject
    {
        public Nullable<Guid> UnitId { get; set; }
        public Unit Unit { get; set; }

        /// <summary>
        /// Quantity is nullable, so an unset conversion factor stays distinct from zero.
        /// </summary>
        public Nullable<decimal> Quantity { get; set; }

        public Nullable<Guid> ProductId { get; set; }

        public UnitConversion() { }
    }
}

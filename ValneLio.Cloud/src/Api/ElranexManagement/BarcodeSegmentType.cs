/*
 * Lookup entity for segment kinds, holding a type id, a standard name, a code and a length.
 */
namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class BarcodeSegmentType : DomainObject
    {
        #region Properties
        public string TypeId { get; set; }

        public string Standard { get; set; }

        public string Code { get; set; }

        public int Length { get; set; }
        #endregion
    }
}

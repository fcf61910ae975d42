/*
 * Lookup entity naming a barcode kind by TypeId, with a Code string.
 */
namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class BarcodeType : DomainObject
    {
        #region Properties

        public string TypeId { get; set; }

        public string Code { get; set; }
        #endregion
    }
}

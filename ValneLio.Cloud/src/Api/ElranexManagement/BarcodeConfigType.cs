/*
 * Lookup entity naming a kind of barcode config by a TypeId string.
 */
namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class BarcodeConfigType : DomainObject
    {
        #region Properties

        public string TypeId { get; set; }
        #endregion
    }
}

/*
 * Paper file given as a b64encoded string and a filename; with no JsonObject attribute, null
 * handling follows the serializer settings.
 */
using Newtonsoft.Json;
namespace ValneLio.Cloud.Models.Shipments.Cargoflux
{
	public class ExportPaperFile
	{ 

        public string b64encoded { get; set; }

        public string filename { get; set; }
	}
}

/*
 * Holds a box id, a box type, and optional whole-number dimensions in centimetres and weight in
 * kilograms.
 */
namespace ValneLio.Cloud.Api.ElranexManagement
{
	public class PackagingBox : DomainObject
    {
		/*
		*	Fields for Box
		*/
		public string BoxId { get; set; }

		public int? Length_InCm { get; set; }

		public int? Width_InCm { get; set; }

		public int? Height_InCm { get; set; }

		public int? Weight_InKg { get; set; }

		public PackagingBoxType BoxType { get; set; }

    }
}

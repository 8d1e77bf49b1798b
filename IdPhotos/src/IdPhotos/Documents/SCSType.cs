/*
 * Declares an empty static class with no members to call.
 */
namespace IdPhotos.Documents
{
	using System.Xml.Serialization;

	public static class SCSType
	{}
}

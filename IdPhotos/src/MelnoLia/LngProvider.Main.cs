using System.Text;

namespace MelnoLia
{
	public static partial class LngProvider
	{
		/// <summary>
		/// A text a service answered (as bytes or as text), translated.
		/// </summary>
		public static string TranslateBinaryTexte(object data)
		{
			byte[] bytes = data as byte[];
			string text = bytes != null ? Encoding.UTF8.GetString(bytes) : (data == null ? "" : data.ToString());
			return Translate(text);
		}

		/// <summary>
		/// True while an order has been finished in the document API's personal-data stay mode
		/// (the photo window's archivation box then carries that mode's handler).
		/// </summary>
		public static bool apiIsOrderFinishedInPersonalDataStayMode()
		{
			return IdPhotos.PhotoChildForm.PhotoArchivationCheckBox != null
				&& IdPhotos.PhotoChildForm.PhotoArchivationCheckBox.ControlContentChanged != null
				&& IdPhotos.PhotoChildForm.PhotoArchivationCheckBox.Checked;
		}
	}
}

/*
 * Exposes static, read-only string properties for top-selection guidance, named in Single and
 * Double groups for mask or face measurement. Each getter returns null. There is no state and no
 * call order, so any property may be read at any time.
 */
namespace IdPhotos.Documents
{
    using System.Xml.Serialization;


	public static class IDGLTopSel
	{
        public static string No_special_requirements {
            get { return null; }
        }
        /// <summary>
        /// The Single and Double groups name the same measures: mask, chin to top of head, chin to
        /// crown, and chin to hairline.
        /// </summary>
        public static string Single_mask_measure
        {
            get { return null; }
        }
        public static string Single_face_measure_chin_and_top_of_the_head
        {
            get { return null; }
        }
        public static string Single_face_measure_chin_and_crown
        {
            get { return null; }
        }
        public static string Single_face_measure_chin_and_hairline
        {
            get { return null; }
        }
        public static string Double_mask_measure
        {
            get { return null; }
        }
        public static string Double_face_measure_chin_and_top_of_the_head
        {
            get { return null; }
        }
        public static string Double_face_measure_chin_and_crown
        {
            get { return null; }
        }
        public static string Double_face_measure_chin_and_hairline
        {
            get { return null; }
        }
        /// <summary>
        /// The last property stands alone, outside the Single and Double groups.
        /// </summary>
        public static string Other_Background_should_cover_min_val_of_photo
        {
            get { return null; }
        }
    }
}

/*
 * Exposes a fixed set of static, read-only string properties whose names group cropping guidance
 * by prefix: General, Hair, Head and TopDistance. Each getter returns null, so any caller showing
 * or comparing these texts receives null and must handle it. The class holds no state and needs no
 * call order; every property can be read at any time.
 */
namespace IdPhotos.Documents
{
    using MelnoLia.Units;
    using System.Xml.Serialization;


	public static class IDGLCropping
	{
        public static string General_No_special_requirements {
            get { return null; }
        }
        public static string General_The_eyes_should_be_placed_in_the_marked_area {
            get { return null; }
        }
		public static string General_The_size_of_the_crop_may_be_changed_using_the_red_sliders_on_the_border_of_the_work_area {
            get { return null; }
        }
        public static string General_You_can_move_the_crop_in_free_direction_using_mouse {
            get { return null; }
        }
        public static string General_Do_not_move_crop {
            get { return null; }
        }
        /// <summary>
        /// This and the next property name opposite rules. Both return null, so their values cannot
        /// tell the allowed and not-allowed cases apart.
        /// </summary>
        public static string Hair_In_the_case_of_a_large_hairstyle_it_is_allowed_that_the_part_of_the_hairstyle_is_outside_the_frame {
            get { return null; }
        }
        public static string Hair_In_the_case_of_a_large_hairstyle_it_is_not_allowed_that_the_part_of_the_hairstyle_is_outside_the_frame {
            get { return null; }
        }
        public static string Head_or_any_part_of_hair_must_not_touch_the_frame_of_the_photograph {
            get { return null; }
        }
        public static string Head_Crop_should_include_the_head_the_middle_of_the_chest_and_the_top_part_of_the_shoulders_good_visible_rankings {
            get { return null; }
        }
        /// <summary>
        /// The neck and shoulders variants here differ only by name. Each yields null, so a caller
        /// has to pick the right property rather than test its value.
        /// </summary>
        public static string Head_The_crop_have_to_include_the_whole_head_and_the_top_part_of_the_neck {
            get { return null; }
        }
        public static string Head_The_crop_have_to_include_the_whole_head_and_the_top_part_of_the_shoulders {
            get { return null; }
        }
        public static string Head_The_crop_should_capture_from_slightly_above_the_top_of_the_hair_to_the_middle_of_the_chest {
            get { return null; }
        }
        public static string Head_The_face_must_be_in_the_middle_of_the_photo {
            get { return null; }
        }
        public static string Head_The_crop_should_capture_the_head_shoulders_and_upper_body {
            get { return null; }
        }

        /// <summary>
        /// Minimum 2 mm distance is required between the top of the head and the top of the picture.
        /// </summary>
        public static string TopDistance_Minimum_2_mm_distance_must_be_between_the_top_of_the_head_and_the_top_of_the_picture {
            // The getter returns null. No distance is measured or checked here, whatever the
            // summary states.
            get { return null; }
        }
        /// <summary>
        /// Top of the head level should be between 4 mm and 6 mm from the top of the crop
        /// </summary>
        public static string TopDistance_Top_of_the_head_level_should_be_between_4_mm_and_6_mm_from_the_top_of_the_crop {
            // Like the property above, this yields null, so the 4 mm to 6 mm range exists only in
            // its name and summary.
            get { return null; }
        }
        /// <summary>
        /// The gap-above and gap-above-and-below properties both return null.
        /// </summary>
        public static string TopDistance_Required_gap_above {
            get { return null; }
        }
        public static string TopDistance_Required_gap_above_and_below {
            get { return null; }
        }
    }
}

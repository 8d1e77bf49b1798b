/*
 * Provides lazily created, cached DocumentCategory instances. Each instance pairs a short code
 * with a name from FontNames.DZAsG8JJod and a resource image. The deducted-job category copies its
 * name and image value from the job category under its own code.
 */
using FontResources;
using IdPhotos.Documents;
using CropRect = NLQTf8NbsAFRlmdCtyv.CropRect;

namespace DocumentCategories
{
    public static class DocumentCategories
    {
        /// <summary>
        /// Each field stays null until its getter first runs, and after that it holds the one
        /// shared instance.
        /// </summary>
        static TpCbXWs3TCWWDpg52WM.DocumentCategory _student;
        static TpCbXWs3TCWWDpg52WM.DocumentCategory _job;
        static TpCbXWs3TCWWDpg52WM.DocumentCategory _other;
        static TpCbXWs3TCWWDpg52WM.DocumentCategory _school;
        static TpCbXWs3TCWWDpg52WM.DocumentCategory _jail;
        static TpCbXWs3TCWWDpg52WM.DocumentCategory _deductedJob;
        /// <summary>
        /// The ?? operator builds the category on the first call and returns the same object on
        /// every later call.
        /// </summary>
        public static TpCbXWs3TCWWDpg52WM.DocumentCategory GetSicCategory() => _student ?? (_student = new TpCbXWs3TCWWDpg52WM.DocumentCategory("SIC", FontNames.DZAsG8JJod(1, "VU9Ktvi5f3MdYZAQg0EamCun/TuqvlWUDPyhzJJXXvg="),
            IdPhotos.Documents.Properties.Resources.student));
        public static TpCbXWs3TCWWDpg52WM.DocumentCategory GetJobCategory() => _job ?? (_job = new TpCbXWs3TCWWDpg52WM.DocumentCategory("JOA", FontNames.DZAsG8JJod(2, "fJOJvvQBYQp8Nan8PzsQ4UH5Ac0GNEc5hGV134C/Sho="),
            IdPhotos.Documents.Properties.Resources.job));
        /// <summary>
        /// Calling this getter forces the job category to be created first. The new category reuses
        /// the job category's Name and x5c7LTlqB7b value under the code DK_JOA.
        /// </summary>
        public static TpCbXWs3TCWWDpg52WM.DocumentCategory GetDeductedJobCategory() => _deductedJob ?? (_deductedJob = new TpCbXWs3TCWWDpg52WM.DocumentCategory("DK_JOA", GetJobCategory().Name, GetJobCategory().x5c7LTlqB7b()));
        public static TpCbXWs3TCWWDpg52WM.DocumentCategory GetOtherCategory() => _other ?? (_other = new TpCbXWs3TCWWDpg52WM.DocumentCategory("OTH", FontNames.DZAsG8JJod(3, "t26GFDcm8oKUd0BT+/GrW0sjyPUa1/Ku2aJavaUIcMg="),
            IdPhotos.Documents.Properties.Resources.other_group));
        public static TpCbXWs3TCWWDpg52WM.DocumentCategory GetSchoolCategory() => _school ?? (_school = new TpCbXWs3TCWWDpg52WM.DocumentCategory("SCH", FontNames.DZAsG8JJod(5, "GyktPb5sGBmBBN8NVXor+KmCgycNGCxsl0X6SMHVBE8="),
            IdPhotos.Documents.Properties.Resources.school));
        public static TpCbXWs3TCWWDpg52WM.DocumentCategory GetJailCategory() => _jail ?? (_jail = new TpCbXWs3TCWWDpg52WM.DocumentCategory("JAI", FontNames.DZAsG8JJod(6, "+xTSTicUjiALvQsfyMxKM3m3OpKDdtdVyg1wpnY6C0c="),
            IdPhotos.Documents.Properties.Resources.jail));
    }

}

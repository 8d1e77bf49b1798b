/*
 * Holds lazily created, shared Group instances. Each one is built on first read with a
 * three-letter code, a name fetched from PTLang and a null third argument, then returned unchanged
 * on every later read. The name is looked up only once, so it reflects the language active at
 * first access.
 */
namespace IdPhotos.Documents
{
    public static class Groups
    {
        private static Group studentGroup;
        /// <summary>
        /// Shared by DE_JobApplication and DK_JobApplication: whichever is read first creates it,
        /// and both then return the same object.
        /// </summary>
        private static Group jobApplication;
        private static Group otherGroup;
        private static Group urbanGroup;
        private static Group schoolGroup;
        private static Group jailerGroup;

        public static Group PL_StudentGroup
        {
            get
            {
                if (studentGroup == null)
                    studentGroup = new Group("SIC", PTLang.GetText("id.group.student"), null);

                return studentGroup;
            }
        }

        public static Group DE_JobApplication
        {
            get
            {
                if (jobApplication == null)
                    jobApplication = new Group("JOA", PTLang.GetText("id.group.jobapplication"), null);

                return jobApplication;
            }
        }

        public static Group DK_JobApplication
        {
            get
            {
                if (jobApplication == null)
                    jobApplication = new Group("JOA", PTLang.GetText("id.group.jobapplication"), null);

                return jobApplication;
            }
        }

        public static Group PL_OtherGroup
        {
            get
            {
                if (otherGroup == null)
                    otherGroup = new Group("OTH", PTLang.GetText("id.group.other"), null);

                return otherGroup;
            }
        }
        public static Group PL_SchoolGroup
        {
            get
            {
                if (schoolGroup == null)
                    schoolGroup = new Group("SCH", PTLang.GetText("id.group.school"), null);

                return schoolGroup;
            }
        }

        public static Group PL_JailerGroup
        {
            get
            {
                if (jailerGroup == null)
                    jailerGroup = new Group("JAI", PTLang.GetText("id.group.jailer"), null);

                return jailerGroup;
            }
        }
    }
}

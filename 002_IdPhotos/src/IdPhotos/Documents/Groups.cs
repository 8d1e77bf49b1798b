namespace IdPhotos.Documents
{
    public static class Groups
    {
        private static Group studentGroup;
        private static Group jobApplication;
        private static Group otherGroup;
        private static Group urbanGroup;
        private static Group schoolGroup;
        private static Group jailerGroup;

        /// <summary>
        /// Each group is created lazily on first access and the same instance is returned
        /// afterwards.
        /// </summary>
        public static Group PL_StudentGroup
        {
            get
            {
                if (studentGroup == null)
                    studentGroup = new Group("id.group.student");

                return studentGroup;
            }
        }

        /// <summary>
        /// DE_JobApplication and DK_JobApplication share one field, so both return the same Group
        /// object whichever is read first.
        /// </summary>
        public static Group DE_JobApplication
        {
            get
            {
                if (jobApplication == null)
                    jobApplication = new Group("id.group.jobapplication");

                return jobApplication;
            }
        }

        public static Group DK_JobApplication
        {
            get
            {
                if (jobApplication == null)
                    jobApplication = new Group("id.group.jobapplication");

                return jobApplication;
            }
        }

        public static Group PL_OtherGroup
        {
            get
            {
                if (otherGroup == null)
                    otherGroup = new Group("id.group.other");

                return otherGroup;
            }
        }
        /// <summary>
        /// Groups are keyed by resource-style identifiers rather than display text.
        /// </summary>
        public static Group PL_SchoolGroup
        {
            get
            {
                if (schoolGroup == null)
                    schoolGroup = new Group("id.group.school");

                return schoolGroup;
            }
        }

        public static Group PL_JailerGroup
        {
            get
            {
                if (jailerGroup == null)
                    jailerGroup = new Group("id.group.jailer");

                return jailerGroup;
            }
        }
    }
}

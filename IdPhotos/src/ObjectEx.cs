    /// <summary>
    /// Extension methods on any object: GetPropertyValue reads a named property by reflection and
    /// casts it to T, the null checks compare with null, and IsMoreThenZero is true only for a
    /// boxed int above zero.
    /// </summary>
    public static class ObjectEx
    {
        public static T GetPropertyValue<T>(this object obj, string propertyName)
        {
            return (T)obj.GetType().GetProperty(propertyName).GetValue(obj, null);
        }

        public static bool IsNull(this object obj)
        {
            return obj == null;
        }

        public static bool IsNotNull(this object obj)
        {
            return !obj.IsNull();
        }

        public static bool IsMoreThenZero(this object obj)
        {
            return obj.IsNotNull() && (obj.GetType() == typeof(int)) && ((int)obj > 0);
        }
    }

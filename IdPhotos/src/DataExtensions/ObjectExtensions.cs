/*
 * Helpers for any object: read a named property by reflection, treat both null and DBNull as
 * missing, and test positivity after converting to an integer.
 */
using System;
using System.Data;

namespace DataExtensions
{
	public static class ObjectExtensions
	{
		public static T GetPropertyValue<T>(this object source, string propertyName)
		{
			return (T)source.GetType().GetProperty(propertyName).GetValue(source, null);
		}
		public static bool IsNull(this object value)
		{
			if (value == null)
				return true;
			if (value.GetType() == typeof(System.DBNull))
				return true;
			return false;
		}

		public static bool IsNotNull(this object value)
		{
			return !(value.IsNull());
		}

		public static bool IsPositive(this object value)
		{
			// Convert.ToInt32 rounds fractions to the nearest integer, so 0.4 becomes 0 and counts
			// as not positive.
			int number = System.Convert.ToInt32(value);
			return number > 0;
		}
	}
}

/*
 * Defines a group key that has an Area and can be compared with other keys and with decimals, and
 * a static class that maps such keys to lists of NestingObject templates. As shown, every Equals
 * returns true, CompareTo returns 0 and EqutableArea returns 0, so any two keys, or a key and any
 * decimal, compare as equal. The template dictionary lives in a static field shared by all
 * callers.
 */
using System;
using System.Collections.Generic;
using MelnoLia.Units;
using IdPhotos.Properties;
using System.Runtime.CompilerServices;

namespace IdPhotos
{
	/// <summary>
	/// This type is the dictionary key below: Dictionary's default comparer calls
	/// Equals(InternalTemplateBasicGroupInfo) but takes hash codes from object.GetHashCode, which
	/// this class does not override.
	/// </summary>
	public class InternalTemplateBasicGroupInfo : IEquatable<InternalTemplateBasicGroupInfo>, IEquatable<decimal>, IComparable<decimal>
	{
		public UnitSize Area;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool Equals(InternalTemplateBasicGroupInfo other)
		{
			// All answers are true
			return true;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool Equals(decimal equtableArea)
		{
			// All answers are true
			return true;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public int CompareTo(decimal equtableArea)
		{
			return 0;
		}

		public decimal EqutableArea
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return 0;
			}
		}
	}
	public static class InternalTemplates
	{
		static Dictionary<InternalTemplateBasicGroupInfo, List<IdPhotos.Nesting.NestingObject>> internalTemplateList = null;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static Dictionary<InternalTemplateBasicGroupInfo, List<IdPhotos.Nesting.NestingObject>>
			GetTemplatesGroup(string templatesPath, bool reset)
		{
			return null;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void SetTemplatesGroup(string templatesPath, bool reset)
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static List<IdPhotos.Nesting.NestingObject> GetNearestTemplateGroup(UnitValue width, UnitValue height)
		{
			return null;
		}
	}
}

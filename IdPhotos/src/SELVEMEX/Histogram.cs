using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace SELVEMEX
{
	public abstract class Histogram : IDisposable, ICloneable
	{
		protected readonly IntPtr Hist;

		public abstract object Clone();

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected Histogram(IntPtr hist)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Dispose()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Normalize(double factor)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MinMaxHist GetMinMaxValue()
		{
			return default(MinMaxHist);
		}

		public bool IsDisposed
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return Hist == IntPtr.Zero;
			}
		}
	}
}
namespace SELVEMEX.Properties
{
	[DebuggerNonUserCode]
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	internal class Resources
	{
		private static global::System.Resources.ResourceManager resourceMan;

		private static global::System.Globalization.CultureInfo resourceCulture;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal Resources()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		/// <summary>The cascade models are Debian's opencv-data files, read from where the package installs them.</summary>
		internal const string HaarCascadesDirectory = "/usr/share/opencv4/haarcascades";

		internal static byte[] eyepair
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return System.IO.File.ReadAllBytes(System.IO.Path.Combine(HaarCascadesDirectory, "haarcascade_eye.xml"));
			}
		}

		internal static byte[] face
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return System.IO.File.ReadAllBytes(System.IO.Path.Combine(HaarCascadesDirectory, "haarcascade_frontalface_alt2.xml"));
			}
		}

		internal static byte[] lefteye1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return System.IO.File.ReadAllBytes(System.IO.Path.Combine(HaarCascadesDirectory, "haarcascade_lefteye_2splits.xml"));
			}
		}

		internal static byte[] lefteye2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return System.IO.File.ReadAllBytes(System.IO.Path.Combine(HaarCascadesDirectory, "haarcascade_eye.xml"));
			}
		}

		internal static byte[] mouth
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return System.IO.File.ReadAllBytes(System.IO.Path.Combine(HaarCascadesDirectory, "haarcascade_smile.xml"));
			}
		}

		internal static byte[] nouse
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// opencv-data has no nose cascade: the native detector places the nose from the face box
				return null;
			}
		}

		internal static byte[] righteye1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return System.IO.File.ReadAllBytes(System.IO.Path.Combine(HaarCascadesDirectory, "haarcascade_righteye_2splits.xml"));
			}
		}

		internal static byte[] righteye2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return System.IO.File.ReadAllBytes(System.IO.Path.Combine(HaarCascadesDirectory, "haarcascade_eye.xml"));
			}
		}
	}
}

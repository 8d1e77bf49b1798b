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

		internal static byte[] eyepair
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("eyepair", resourceCulture);
				return (byte[])@object;
			}
		}

		internal static byte[] face
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("face", resourceCulture);
				return (byte[])@object;
			}
		}

		internal static byte[] lefteye1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("lefteye1", resourceCulture);
				return (byte[])@object;
			}
		}

		internal static byte[] lefteye2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("lefteye2", resourceCulture);
				return (byte[])@object;
			}
		}

		internal static byte[] mouth
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("mouth", resourceCulture);
				return (byte[])@object;
			}
		}

		internal static byte[] nouse
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("nouse", resourceCulture);
				return (byte[])@object;
			}
		}

		internal static byte[] righteye1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("righteye1", resourceCulture);
				return (byte[])@object;
			}
		}

		internal static byte[] righteye2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("righteye2", resourceCulture);
				return (byte[])@object;
			}
		}
	}
}

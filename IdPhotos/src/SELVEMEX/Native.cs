/*
 * Connects managed code to a native image library for image processing, Haar-cascade detection,
 * histograms and STASM, declaring each export twice: Native32 binds it to the x86 build of the DLL
 * and Native64 to the x64 build. Public static wrappers pick one class per call through is32bit,
 * which reads the process pointer size, so one assembly can run in either bitness. Images and
 * histograms pass through as opaque IntPtr handles that the native side creates and frees.
 * Nullable Rect regions become Rect.Empty before they reach an import. Out parameters and a
 * StringBuilder buffer carry results back.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Text;
using System.Security;

namespace SELVEMEX
{
	/// <summary>
	/// Определяет методы взаимодействия с нативными функциями библиотеки
	/// </summary>
	static class Native
	{
		#region DLLImport

		//коренная функция для импорта. есть в каждой реализации
		private static class Native32
		{
			//служебное
			//---------
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "isSSE2Support" )]
			public static extern bool isSSE2Support();

			/// <summary>
			/// The caller owns the StringBuilder. bufLen must not exceed its capacity, because the
			/// native side writes into that buffer as an ANSI string.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "dbgGetInfo" ),
			SuppressUnmanagedCodeSecurity]
			public static extern void dbgGetInfo( [MarshalAs( UnmanagedType.LPStr )] StringBuilder outBuf , int bufLen );

			//SELVEMEX image
			//---------

			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgLoadFromFile" ),
			SuppressUnmanagedCodeSecurity]
			public static extern IntPtr imgLoadFromFile( [In, MarshalAs( UnmanagedType.LPStr )] string fileName );

			/// <summary>
			/// srcData is read as rows widthStep bytes apart, so widthStep must be at least width
			/// times channels times the byte size of depth. For example, 640 pixels of 3 one-byte
			/// channels need widthStep 1920 or more, with any row padding added on top.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgCreateImageFromData" ),
			SuppressUnmanagedCodeSecurity]
			public static extern IntPtr imgCreateImageFromData( int width , int height , int depth , int channels , IntPtr srcData , int widthStep );

			/// <summary>
			/// fileName is marshalled as an ANSI string (LPStr). Characters outside the system code
			/// page are not kept across the call.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgSaveToFile" ),
			SuppressUnmanagedCodeSecurity]
			public static extern void imgSaveToFile( [In, MarshalAs( UnmanagedType.LPStr )] string fileName , IntPtr img , EncodeParam param , int paramValue );

			/// <summary>
			/// Every IntPtr image returned by the load, create, clone and transform imports below
			/// is a native object. Each one needs exactly one imgRelease; a second release of the
			/// same handle is not guarded here.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgRelease" ),
			SuppressUnmanagedCodeSecurity]
			public static extern void imgRelease( IntPtr img );

			/// <summary>
			/// The clone is a separate handle with its own imgRelease.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgClone" ),
			SuppressUnmanagedCodeSecurity]
			public static extern IntPtr imgClone( IntPtr img );

			/// <summary>
			/// ImageData comes back by value, so its layout must match the native struct exactly on
			/// both x86 and x64.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgGetData" ),
			SuppressUnmanagedCodeSecurity]
			public static extern ImageData imgGetData( IntPtr img );

			/// <summary>
			/// ColorModel crosses as the enum's underlying integer, so the managed members must
			/// carry the numbers the native conversion expects for both the source and the
			/// destination model. This import, and the ones after it up to imgGrabCut, carry no
			/// SuppressUnmanagedCodeSecurity attribute, unlike the load, save and resize group.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgCvtColor" )]
			public static extern IntPtr imgCvtColor( IntPtr src , ColorModel srcColorModel , ColorModel dstColorModel );

			/// <summary>
			/// All four planes come back as out handles. A plane the source does not have may come
			/// back as IntPtr.Zero, so check each one before use or release.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgSplitPlans" )]
			public static extern void imgSplitPlans( IntPtr src , out IntPtr plane0 , out IntPtr plane1 , out IntPtr plane2 , out IntPtr plane3 );

			/// <summary>
			/// planeIndex goes across as a plain 32-bit int on both builds, while src widens with
			/// the pointer size: 4 bytes in the x86 class and 8 in the x64 one.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgExtractPlane" )]
			public static extern IntPtr imgExtractPlane( IntPtr src , int planeIndex );

			/// <summary>
			/// The void return means no new handle comes back, so there is nothing extra to release
			/// after this call; any effect lands in memory behind the handles passed in.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgInjectPlane" )]
			public static extern void imgInjectPlane( IntPtr srcPlane , IntPtr dstImg , int dstChannel );

			/// <summary>
			/// Takes only a handle, with no region argument. The region-limited form is the Inplace
			/// import just below, which adds a Rect.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgEqualizeHist" )]
			public static extern IntPtr imgEqualizeHist( IntPtr src );

			/// <summary>
			/// The native function returns a handle, but the public wrapper of the same name
			/// returns void.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgEqualizeHistInplace" )]
			public static extern IntPtr imgEqualizeHistInplace( IntPtr src , Rect roi );

			/// <summary>
			/// xOrder, yOrder and apertureSize go as 32-bit ints, and scale and shift as 64-bit
			/// doubles. Under cdecl the arguments bind by position only, so the native prototype
			/// must list int and double in exactly this order.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgSobel" )]
			public static extern IntPtr imgSobel( IntPtr src , int xOrder , int yOrder , int apertureSize , double scale , double shift );

			/// <summary>
			/// threshold1 and threshold2 are doubles and apertureSize is an int. Swapping the two
			/// thresholds still compiles, because nothing but position tells them apart.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgCanny" )]
			public static extern IntPtr imgCanny( IntPtr src , double threshold1 , double threshold2 , int apertureSize );

			/// <summary>
			/// SmoothType crosses as its underlying integer, followed by two int sizes and two
			/// double sigmas in that fixed order.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgSmooth" )]
			public static extern IntPtr imgSmooth( IntPtr src , SmoothType smoothType , int size1 , int size2 , double sigma1 , double sigma2 );

			/// <summary>
			/// bool is passed as one byte (I1). Without that attribute it would go out as a
			/// four-byte Win32 BOOL.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgThreshold" )]
			public static extern IntPtr imgThreshold( IntPtr src , ThresholdType thresholdType , int threshold , [MarshalAs( UnmanagedType.I1 )] bool useOptimalThreshold );

			/// <summary>
			/// The two enum parameters are distinct types, so the compiler rejects a swapped pair.
			/// Their numeric values must still match the native codes, because each travels only as
			/// an integer.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgAdaptiveThreshold" )]
			public static extern IntPtr imgAdaptiveThreshold( IntPtr src , AdaptiveThresholdType adaptiveType , ThresholdType thresholdType , int blockSize , int param1 );

			/// <summary>
			/// This bool parameter, and the inplace flags on imgDilate, imgAddS, imgAddWeighted,
			/// imgSub and imgScale, carry no MarshalAs. They go out with the default four-byte BOOL
			/// marshalling, unlike the I1 flags in this file.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgErode" )]
			public static extern IntPtr imgErode( IntPtr img , Rect roi , int iterations , bool inplace );

			/// <summary>
			/// Same parameter shape as imgErode above: a Rect by value, an int iteration count and
			/// the inplace flag with default bool marshalling.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgDilate" )]
			public static extern IntPtr imgDilate( IntPtr img , Rect roi , int iterations , bool inplace );

			/// <summary>
			/// Color and Point are System.Drawing structs passed by value. Their managed layout
			/// must therefore be what the native side reads.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgFloodFill" )]
			public static extern int imgFloodFill( IntPtr img , IntPtr mask , Point seed , Color color , Color loDiff , Color hiDiff , int mode );

			/// <summary>
			/// The mask is both input and output. Its values follow the GrabCut mode passed in.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgGrabCut" )]
			public static extern IntPtr imgGrabCut( IntPtr input , IntPtr mask , Rect rect , int iterations , int mode );

			/// <summary>
			/// Rect and System.Drawing.Size travel by value, and InterpolationMode as its
			/// underlying integer. The managed wrapper passes srcRect through unchanged and never
			/// turns it into Rect.Empty.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgResize" ),
			SuppressUnmanagedCodeSecurity]
			public static extern IntPtr imgResize( IntPtr src , Rect srcRect , Size dstSize , InterpolationMode interpolationMode );

			/// <summary>
			/// angleDegrees is a double. rotateCenter is a System.Drawing.Point passed by value as
			/// two 32-bit ints, so the native point type must have that same two-int layout.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgRotate" ),
			SuppressUnmanagedCodeSecurity]
			public static extern IntPtr imgRotate( IntPtr src , double angleDegrees , Point rotateCenter );

			/// <summary>
			/// The fixed-angle rotations take only the image handle, with no angle or center
			/// argument, unlike imgRotate above.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgRotate90" ),
			SuppressUnmanagedCodeSecurity]
			public static extern IntPtr imgRotate90( IntPtr img );

			/// <summary>
			/// Same single-handle shape as imgRotate90; only the entry point name selects the
			/// angle.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgRotate180" ),
			SuppressUnmanagedCodeSecurity]
			public static extern IntPtr imgRotate180( IntPtr img );

			/// <summary>
			/// Third fixed-angle entry. Picking the wrong one of the three names compiles fine and
			/// only shows up in the output image.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgRotate270" ),
			SuppressUnmanagedCodeSecurity]
			public static extern IntPtr imgRotate270( IntPtr img );

			//HaarCascade
			//-----------
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "hcInitialize" ),
			SuppressUnmanagedCodeSecurity]
			[return: MarshalAs( UnmanagedType.I1 )]
			public static extern bool hcInitialize( [In, MarshalAs( UnmanagedType.LPStr )] string haarCascadesDirectory , [MarshalAs( UnmanagedType.LPStr )]StringBuilder outErrorFileNameBuffer , int errorFileNameBufferLength );

			/// <summary>
			/// hcRelease ends the state set up by hcInitialize, so detection after it needs a fresh
			/// hcInitialize.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "hcRelease" ),
			SuppressUnmanagedCodeSecurity]
			public static extern void hcRelease();

			/// <summary>
			/// I1 return and flag: the native side uses one-byte bools. A four-byte default here
			/// would read garbage in the upper bytes.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "hcDetectFace" ),
			SuppressUnmanagedCodeSecurity]
			[return: MarshalAs( UnmanagedType.I1 )]
			public static extern bool hcDetectFace( IntPtr img , Rect roi , double scaleFactor , [MarshalAs( UnmanagedType.I1 )] bool doCannyPruning , out HCDetectResult result );

			/// <summary>
			/// The out rect and quality are meaningful only when the call returns true.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "hcDetectLeftEye" ),
			SuppressUnmanagedCodeSecurity]
			[return: MarshalAs( UnmanagedType.I1 )]
			public static extern bool hcDetectLeftEye( IntPtr img , Rect faceRect , [MarshalAs( UnmanagedType.I1 )] bool doubleEyesDetecting , out Rect outEyeRect , out int detectionQuality );

			/// <summary>
			/// Same signature as the left-eye import, so only the EntryPoint string separates them.
			/// Swapping the two names would silently swap which export runs.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "hcDetectRightEye" ),
			SuppressUnmanagedCodeSecurity]
			[return: MarshalAs( UnmanagedType.I1 )]
			public static extern bool hcDetectRightEye( IntPtr img , Rect faceRect , [MarshalAs( UnmanagedType.I1 )] bool doubleEyesDetecting , out Rect outEyeRect , out int detectionQuality );

			/// <summary>
			/// scaleFactor is the detector step between scales and must be above 1.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "hcDetectEyePair" ),
			SuppressUnmanagedCodeSecurity]
			[return: MarshalAs( UnmanagedType.I1 )]
			public static extern bool hcDetectEyePair( IntPtr img , Rect faceRect , double scaleFactor , out Rect eyePairRect , out int detectionQuality );

			/// <summary>
			/// Nouse is the exported name. The EntryPoint must match it exactly.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "hcDetectNouse" ),
			SuppressUnmanagedCodeSecurity]
			[return: MarshalAs( UnmanagedType.I1 )]
			public static extern bool hcDetectNouse( IntPtr img , Rect faceRect , out Rect outNouseRect , out int detectionQuality );

			/// <summary>
			/// Like hcDetectNouse, this takes no scale factor and no flag: faceRect goes by value,
			/// and the rect and quality come back through out parameters.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "hcDetectMouth" ),
			SuppressUnmanagedCodeSecurity]
			[return: MarshalAs( UnmanagedType.I1 )]
			public static extern bool hcDetectMouth( IntPtr img , Rect faceRect , out Rect outMouthRect , out int detectionQuality );

			//SELVEMEX Histogram
			//-------------
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "hstCalcHist" ),
			SuppressUnmanagedCodeSecurity]
			public static extern IntPtr hstCalcHist( IntPtr plane0 , IntPtr plane1 , IntPtr plane2 , int plane0bins , int plane1bins , int plane2bins , int plane0min , int plane0max , int plane1min , int plane1max , int plane2min , int plane2max );

			/// <summary>
			/// Histograms have their own release, separate from imgRelease, and must not be mixed
			/// with it.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "hstReleaseHist" ),
			SuppressUnmanagedCodeSecurity]
			public static extern void hstReleaseHist( IntPtr hist );

			/// <summary>
			/// The copy is a separate histogram handle. It is freed with hstReleaseHist, just like
			/// one produced by hstCalcHist.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "hstCloneHist" ),
			SuppressUnmanagedCodeSecurity]
			public static extern IntPtr hstCloneHist( IntPtr src );

			/// <summary>
			/// Scales the histogram bins in place so their sum equals factor.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "hstNormalizeHist" ),
			SuppressUnmanagedCodeSecurity]
			public static extern void hstNormalizeHist( IntPtr hist , double factor );

			/// <summary>
			/// MinMaxHist is written through an out pointer, so its field layout must match the
			/// native struct exactly. The managed wrapper of the same name exposes it as a return
			/// value instead.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "hstGetMinMaxHistValue" ),
			SuppressUnmanagedCodeSecurity]
			public static extern void hstGetMinMaxHistValue( IntPtr hist , out MinMaxHist data );

			/// <summary>
			/// The index must stay below that plane's bin count, and the same holds for the 2D and
			/// 3D queries below.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "hstQueryHistValue_1D" ),
			SuppressUnmanagedCodeSecurity]
			public static extern float hstQueryHistValue_1D( IntPtr hist , int index0 );

			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "hstQueryHistValue_2D" ),
			SuppressUnmanagedCodeSecurity]
			public static extern float hstQueryHistValue_2D( IntPtr hist , int index0 , int index1 );

			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "hstQueryHistValue_3D" ),
			SuppressUnmanagedCodeSecurity]
			public static extern float hstQueryHistValue_3D( IntPtr hist , int index0 , int index1 , int index2 );

			/// <summary>
			/// Both histograms must have the same dimensions and bin counts.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "hstCompareHist" ),
			SuppressUnmanagedCodeSecurity]
			public static extern double hstCompareHist( IntPtr hist1 , IntPtr hist2 , HistogramComparisonMethod method );

			//SELVEMEX Image Intrinsics
			//--------------------
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgVertBinarySum" )]
			public static extern int imgVertBinarySum( IntPtr src , Rect roi , int pixelValueThreshold , int inlineThreshold );

			/// <summary>
			/// The count returns as a 32-bit int on both builds, so the largest value the native
			/// side can report is int.MaxValue, 2,147,483,647.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgCountNonZero" )]
			public static extern int imgCountNonZero( IntPtr src , Rect roi );

			/// <summary>
			/// The sum also comes back as a 32-bit int. A total beyond 2,147,483,647 cannot be
			/// represented in this return type.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgSum" )]
			public static extern int imgSum( IntPtr src , Rect roi );

			/// <summary>
			/// The average is returned as an int, so any fractional part is gone before the value
			/// reaches managed code.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgAvg" )]
			public static extern int imgAvg( IntPtr src , Rect roi );

			/// <summary>
			/// Color is returned by value across the native boundary, so its layout must match.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgAvgPerceptual" )]
			public static extern Color imgAvgPerceptual( IntPtr inputImage , IntPtr maskImage );

			/// <summary>
			/// BitOperation crosses as its underlying integer, and the two sources are positional:
			/// src1 first, then src2.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgBitOperation" )]
			public static extern IntPtr imgBitOperation( IntPtr src1 , IntPtr src2 , BitOperation bitOperation );

			/// <summary>
			/// Single-source counterpart of imgBitOperation: one handle in, one handle out, with no
			/// region argument.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgNot" )]
			public static extern IntPtr imgNot( IntPtr src );

			/// <summary>
			/// The scalar arrives as three separate ints in blue, green, red order, not as a Color.
			/// A caller who starts from a Color must pass B first.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgAddS" )]
			public static extern IntPtr imgAddS( IntPtr img , Rect roi ,  int colorB , int colorG , int colorR , bool inplace );

			/// <summary>
			/// src1 pairs with alpha and src2 with beta, then gamma follows, all as doubles. roi
			/// goes as a Rect by value, and inplaceSrc1 uses the four-byte bool noted on imgErode.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgAddWeighted" )]
			public static extern IntPtr imgAddWeighted( IntPtr src1 , double alpha , IntPtr src2 , double beta , double gamma , Rect roi , bool inplaceSrc1 );

			/// <summary>
			/// The operands bind by position, and inplaceSrc1 refers to the first handle only.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgSub" )]
			public static extern IntPtr imgSub( IntPtr src1 , IntPtr src2 , Rect roi , bool inplaceSrc1 );

			/// <summary>
			/// Returns nothing, so its effect lands in the memory behind img. The colour goes as
			/// three ints in B, G, R order, the same convention as imgAddS.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgSet" )]
			public static extern void imgSet( IntPtr img , IntPtr mask , Rect roi , int colorB , int colorG , int colorR );

			/// <summary>
			/// scale and shift are doubles. inplace is another four-byte default bool, as listed on
			/// imgErode.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgScale" )]
			public static extern IntPtr imgScale( IntPtr img , Rect roi , double scale , double shift , bool inplace );

			/// <summary>
			/// drawCenterPoint is marshalled as one byte, unlike the inplace flags. The colour
			/// again goes as B, G, R ints and thickness as an int.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgDrawRect" )]
			public static extern void imgDrawRect( IntPtr img , Rect frame , int colorB , int colorG , int colorR , int thickness , [MarshalAs( UnmanagedType.I1 )] bool drawCenterPoint );

			/// <summary>
			/// Second overload on the GC entry point: it draws a GrabCut label value instead of a
			/// BGR colour.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgDrawRectGC" )]
			public static extern void imgDrawRect( IntPtr img , Rect frame , int grabCutPixel , int thickness , [MarshalAs( UnmanagedType.I1 )] bool drawCenterPoint );

			/// <summary>
			/// This ellipse export takes a bounding Rect, not a center and axes. The
			/// center-and-axes wrapper further down builds that Rect before calling the GC entry.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgDrawEllipse" )]
			public static extern void imgDrawEllipse( IntPtr img , Rect frame , int colorB , int colorG , int colorR , int thickness );

			/// <summary>
			/// GC twin of the ellipse import: it takes one int in place of three colour ints, and
			/// C# picks between the two overloads by parameter count.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgDrawEllipseGC" )]
			public static extern void imgDrawEllipse( IntPtr img , Rect frame , int color , int thickness );

			/// <summary>
			/// Both endpoints are System.Drawing.Point values passed by value, each as two 32-bit
			/// ints.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgDrawLine" )]
			public static extern void imgDrawLine( IntPtr img , Point p1 , Point p2 , int colorB , int colorG , int colorR , int thickness );

			/// <summary>
			/// npts is the point count of pts. contours is passed separately and must agree with
			/// how the points are split.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgFillPoly" )]
			public static extern void imgFillPoly( IntPtr img , Point[] pts , int npts , int contours , Color color );

			/// <summary>
			/// GC counterpart of imgFillPoly with the same Point array and counts. An int label
			/// replaces the Color, and the overload is picked by that last parameter's type.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgFillPolyGC" )]
			public static extern void imgFillPoly( IntPtr img , Point[] pts , int npts , int contours , int grabCutPixel );

			/// <summary>
			/// The width, height and channel count are ints. maskColor is a System.Drawing.Color by
			/// value, like the Color parameters of imgFloodFill.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgCreate" )]
			public static extern IntPtr imgCreate( int width , int height , int nchannels , Color maskColor );

			/// <summary>
			/// location is a Point by value that places overlayImage on img; both source handles
			/// stay with the caller.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgOverlayImage" )]
			public static extern IntPtr imgOverlayImage( IntPtr img , IntPtr overlayImage , Point location );

			//STASM
			//-----
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "stasmInitialize" ),
			SuppressUnmanagedCodeSecurity]
			public static extern bool stasmInitialize( [In, MarshalAs( UnmanagedType.LPStr )] string dataDirectory , int trace );

			/// <summary>
			/// The same four-byte BOOL rule applies to this bool return.
			/// </summary>
			[DllImport( "x86\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "stasmDetectFace" ),
			SuppressUnmanagedCodeSecurity]
			public static extern bool stasmDetectFace( IntPtr img , Rect roi , int minWidth , out StasmDetectionResult result );
		}

		/// <summary>
		/// This class mirrors Native32 entry point for entry point but loads the x64 build. Any
		/// change to a signature must be made in both classes.
		/// </summary>
		private static class Native64
		{
			//служебное
			//---------
			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "isSSE2Support" )]
			public static extern bool isSSE2Support();

			/// <summary>
			/// The x64 copy keeps the LPStr buffer and the int length exactly as in Native32, so
			/// the same capacity rule applies to both builds.
			/// </summary>
			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "dbgGetInfo" ),
			SuppressUnmanagedCodeSecurity]
			public static extern void dbgGetInfo( [MarshalAs( UnmanagedType.LPStr)] StringBuilder outBuf , int bufLen );

			//SELVEMEX image
			//---------
			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgLoadFromFile" ),
			SuppressUnmanagedCodeSecurity]
			public static extern IntPtr imgLoadFromFile( [In, MarshalAs( UnmanagedType.LPStr)] string fileName );

			/// <summary>
			/// In this build srcData is eight bytes wide, while the size and stride arguments stay
			/// 32-bit ints. The row stride therefore has the same int limit on both builds.
			/// </summary>
			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgCreateImageFromData" ),
			SuppressUnmanagedCodeSecurity]
			public static extern IntPtr imgCreateImageFromData( int width , int height , int depth , int channels , IntPtr srcData , int widthStep );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgSaveToFile" ),
			SuppressUnmanagedCodeSecurity]
			public static extern void imgSaveToFile( [In, MarshalAs( UnmanagedType.LPStr )] string fileName , IntPtr img , EncodeParam param , int paramValue );

			/// <summary>
			/// Frees only handles that the x64 library made. IntPtr.Size is fixed for the life of a
			/// process, so is32bit never changes and the wrappers never pass one build's handle to
			/// the other.
			/// </summary>
			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgRelease" ),
			SuppressUnmanagedCodeSecurity]
			public static extern void imgRelease( IntPtr img );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgClone" ),
			SuppressUnmanagedCodeSecurity]
			public static extern IntPtr imgClone( IntPtr img );

			/// <summary>
			/// The x64 library returns ImageData by value too, so any pointer-sized field in it is
			/// eight bytes wide here and four in the x86 class.
			/// </summary>
			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgGetData" ),
			SuppressUnmanagedCodeSecurity]
			public static extern ImageData imgGetData( IntPtr img );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgCvtColor" )]
			public static extern IntPtr imgCvtColor( IntPtr src , ColorModel srcColorModel , ColorModel dstColorModel );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgSplitPlans" )]
			public static extern void imgSplitPlans( IntPtr src , out IntPtr plane0 , out IntPtr plane1 , out IntPtr plane2 , out IntPtr plane3 );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgExtractPlane" )]
			public static extern IntPtr imgExtractPlane( IntPtr src , int planeIndex );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgInjectPlane" )]
			public static extern void imgInjectPlane( IntPtr srcPlane , IntPtr dstImg , int dstChannel );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgEqualizeHist" )]
			public static extern IntPtr imgEqualizeHist( IntPtr src );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgEqualizeHistInplace" )]
			public static extern IntPtr imgEqualizeHistInplace( IntPtr src , Rect roi );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgSobel" )]
			public static extern IntPtr imgSobel( IntPtr src , int xOrder , int yOrder , int apertureSize , double scale , double shift );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgCanny" )]
			public static extern IntPtr imgCanny( IntPtr src , double threshold1 , double threshold2 , int apertureSize );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgSmooth" )]
			public static extern IntPtr imgSmooth( IntPtr src , SmoothType smoothType , int size1 , int size2 , double sigma1 , double sigma2 );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgThreshold" )]
			public static extern IntPtr imgThreshold( IntPtr src , ThresholdType thresholdType , int threshold , [MarshalAs( UnmanagedType.I1 )] bool useOptimalThreshold );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgAdaptiveThreshold" )]
			public static extern IntPtr imgAdaptiveThreshold( IntPtr src , AdaptiveThresholdType adaptiveType , ThresholdType thresholdType , int blockSize , int param1 );

			/// <summary>
			/// The same four-byte default bool for inplace as in the x86 twin. A MarshalAs change
			/// made there has to be repeated here.
			/// </summary>
			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgErode" )]
			public static extern IntPtr imgErode( IntPtr img , Rect roi , int iterations , bool inplace );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgDilate" )]
			public static extern IntPtr imgDilate( IntPtr img , Rect roi , int iterations , bool inplace );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgFloodFill" )]
			public static extern int imgFloodFill( IntPtr img , IntPtr mask , Point seed , Color color , Color loDiff , Color hiDiff , int mode );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgGrabCut" )]
			public static extern IntPtr imgGrabCut( IntPtr input , IntPtr mask , Rect rect , int iterations , int mode );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgResize" ),
			SuppressUnmanagedCodeSecurity]
			public static extern IntPtr imgResize( IntPtr src , Rect srcRect , Size dstSize , InterpolationMode interpolationMode );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgRotate" ),
			SuppressUnmanagedCodeSecurity]
			public static extern IntPtr imgRotate( IntPtr src , double angleDegrees , Point rotateCenter );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgRotate90" ),
			SuppressUnmanagedCodeSecurity]
			public static extern IntPtr imgRotate90( IntPtr img );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgRotate180" ),
			SuppressUnmanagedCodeSecurity]
			public static extern IntPtr imgRotate180( IntPtr img );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "imgRotate270" ),
			SuppressUnmanagedCodeSecurity]
			public static extern IntPtr imgRotate270( IntPtr img );

			//HaarCascade
			//-----------
			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "hcInitialize" ),
			SuppressUnmanagedCodeSecurity]
			[return: MarshalAs( UnmanagedType.I1 )]
			public static extern bool hcInitialize( [In, MarshalAs( UnmanagedType.LPStr )] string haarCascadesDirectory , [MarshalAs( UnmanagedType.LPStr )]StringBuilder outErrorFileNameBuffer , int errorFileNameBufferLength );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "hcRelease" ),
			SuppressUnmanagedCodeSecurity]
			public static extern void hcRelease();

			/// <summary>
			/// HCDetectResult is filled through the out pointer by the x64 library, so its layout
			/// has to hold for eight-byte pointers as well.
			/// </summary>
			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "hcDetectFace" ),
			SuppressUnmanagedCodeSecurity]
			[return: MarshalAs( UnmanagedType.I1 )]
			public static extern bool hcDetectFace( IntPtr img , Rect roi , double scaleFactor , [MarshalAs( UnmanagedType.I1 )] bool doCannyPruning , out HCDetectResult result );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "hcDetectLeftEye" ),
			SuppressUnmanagedCodeSecurity]
			[return: MarshalAs( UnmanagedType.I1 )]
			public static extern bool hcDetectLeftEye( IntPtr img , Rect faceRect , [MarshalAs( UnmanagedType.I1 )] bool doubleEyesDetecting , out Rect outEyeRect , out int detectionQuality );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "hcDetectRightEye" ),
			SuppressUnmanagedCodeSecurity]
			[return: MarshalAs( UnmanagedType.I1 )]
			public static extern bool hcDetectRightEye( IntPtr img , Rect faceRect , [MarshalAs( UnmanagedType.I1 )] bool doubleEyesDetecting , out Rect outEyeRect , out int detectionQuality );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "hcDetectEyePair" ),
			SuppressUnmanagedCodeSecurity]
			[return: MarshalAs( UnmanagedType.I1 )]
			public static extern bool hcDetectEyePair( IntPtr img , Rect faceRect , double scaleFactor , out Rect eyePairRect , out int detectionQuality );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "hcDetectNouse" ),
			SuppressUnmanagedCodeSecurity]
			[return: MarshalAs( UnmanagedType.I1 )]
			public static extern bool hcDetectNouse( IntPtr img , Rect faceRect , out Rect outNouseRect , out int detectionQuality );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "hcDetectMouth" ),
			SuppressUnmanagedCodeSecurity]
			[return: MarshalAs( UnmanagedType.I1 )]
			public static extern bool hcDetectMouth( IntPtr img , Rect faceRect , out Rect outMouthRect , out int detectionQuality );

			//SELVEMEX Histogram
			//-------------
			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "hstCalcHist" ),
			SuppressUnmanagedCodeSecurity]
			public static extern IntPtr hstCalcHist( IntPtr plane0 , IntPtr plane1 , IntPtr plane2 , int plane0bins , int plane1bins , int plane2bins , int plane0min , int plane0max , int plane1min , int plane1max , int plane2min , int plane2max );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "hstReleaseHist" ),
			SuppressUnmanagedCodeSecurity]
			public static extern void hstReleaseHist( IntPtr hist );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "hstCloneHist" ),
			SuppressUnmanagedCodeSecurity]
			public static extern IntPtr hstCloneHist( IntPtr src );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "hstNormalizeHist" ),
			SuppressUnmanagedCodeSecurity]
			public static extern void hstNormalizeHist( IntPtr hist , double factor );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "hstGetMinMaxHistValue" ),
			SuppressUnmanagedCodeSecurity]
			public static extern void hstGetMinMaxHistValue( IntPtr hist , out MinMaxHist data );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "hstQueryHistValue_1D" ),
			SuppressUnmanagedCodeSecurity]
			public static extern float hstQueryHistValue_1D( IntPtr hist , int index0 );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "hstQueryHistValue_2D" ),
			SuppressUnmanagedCodeSecurity]
			public static extern float hstQueryHistValue_2D( IntPtr hist , int index0 , int index1 );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "hstQueryHistValue_3D" ),
			SuppressUnmanagedCodeSecurity]
			public static extern float hstQueryHistValue_3D( IntPtr hist , int index0 , int index1 , int index2 );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl , EntryPoint = "hstCompareHist" ),
			SuppressUnmanagedCodeSecurity]
			public static extern double hstCompareHist( IntPtr hist1 , IntPtr hist2 , HistogramComparisonMethod method );

			//SELVEMEX Image Intrinsics
			//--------------------
			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgVertBinarySum" )]
			public static extern int imgVertBinarySum( IntPtr src , Rect roi , int pixelValueThreshold , int inlineThreshold );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgCountNonZero" )]
			public static extern int imgCountNonZero( IntPtr src , Rect roi );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgSum" )]
			public static extern int imgSum( IntPtr src , Rect roi );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgAvg" )]
			public static extern int imgAvg( IntPtr src , Rect roi );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgAvgPerceptual" )]
			public static extern Color imgAvgPerceptual( IntPtr inputImage , IntPtr maskImage );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgBitOperation" )]
			public static extern IntPtr imgBitOperation( IntPtr src1 , IntPtr src2 , BitOperation bitOperation );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgNot" )]
			public static extern IntPtr imgNot( IntPtr src );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgAddS" )]
			public static extern IntPtr imgAddS( IntPtr img , Rect roi , int colorB , int colorG , int colorR , bool inplace );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgAddWeighted" )]
			public static extern IntPtr imgAddWeighted( IntPtr src1 , double alpha , IntPtr src2 , double beta , double gamma , Rect roi , bool inplaceSrc1 );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgSub" )]
			public static extern IntPtr imgSub( IntPtr src1 , IntPtr src2 , Rect roi , bool inplaceSrc1 );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgSet" )]
			public static extern void imgSet( IntPtr img , IntPtr mask , Rect roi , int colorB , int colorG , int colorR );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgScale" )]
			public static extern IntPtr imgScale( IntPtr img , Rect roi , double scale , double shift , bool inplace );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgDrawRect" )]
			public static extern void imgDrawRect( IntPtr img , Rect frame , int colorB , int colorG , int colorR , int thickness , [MarshalAs( UnmanagedType.I1 )] bool drawCenterPoint );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgDrawRectGC" )]
			public static extern void imgDrawRect( IntPtr img , Rect frame , int grabCutPixel , int thickness , [MarshalAs( UnmanagedType.I1 )] bool drawCenterPoint );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgDrawEllipse" )]
			public static extern void imgDrawEllipse( IntPtr img , Rect frame , int colorB , int colorG , int colorR , int thickness );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgDrawEllipseGC" )]
			public static extern void imgDrawEllipse( IntPtr img , Rect frame , int color , int thickness );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgDrawLine" )]
			public static extern void imgDrawLine( IntPtr img , Point p1 , Point p2 , int colorB , int colorG , int colorR , int thickness );

			/// <summary>
			/// The Point array is blittable and goes to native code as a pointer to its first
			/// element, the same as in the x86 class.
			/// </summary>
			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgFillPoly" )]
			public static extern void imgFillPoly( IntPtr img , Point[] pts , int npts , int contours , Color color );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgFillPolyGC" )]
			public static extern void imgFillPoly( IntPtr img , Point[] pts , int npts , int contours , int grabCutPixel );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgCreate" )]
			public static extern IntPtr imgCreate( int width , int height , int nchannels , Color maskColor );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "imgOverlayImage" )]
			public static extern IntPtr imgOverlayImage( IntPtr img , IntPtr overlayImage , Point location );

			//STASM
			//-----
			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "stasmInitialize" ),
			SuppressUnmanagedCodeSecurity]
			public static extern bool stasmInitialize( [In, MarshalAs( UnmanagedType.LPStr )] string dataDirectory , int trace );

			[DllImport( "x64\\SELVEMEXNative.dll" , CallingConvention = CallingConvention.Cdecl, EntryPoint = "stasmDetectFace" ),
			SuppressUnmanagedCodeSecurity]
			public static extern bool stasmDetectFace( IntPtr img , Rect roi , int minWidth , out StasmDetectionResult result );
		}

		#endregion DLLImport

		#region internal properties

		/// <summary>
		/// The wrappers below call the x86 or the x64 import class by it; both declare the same entry points. A
		/// pointer-sized layout change in ImageData, HCDetectResult, MinMaxHist or
		/// StasmDetectionResult must still suit both.
		/// </summary>
		private static bool is32bit
		{
			// NoInlining keeps the getter a real call rather than letting the JIT fold it into
			// each wrapper.
			[MethodImpl( MethodImplOptions.NoInlining )]
			get
			{
				// A pointer is 4 bytes in a 32-bit process and 8 in a 64-bit one. For example, an
				// AnyCPU build on 64-bit Windows sees 8 here and every forwarding wrapper uses
				// Native64.
				return IntPtr.Size == 4;
			}
		}

		/// <summary>
		/// Constant true, so no shown caller ever sees a report that SSE2 is missing.
		/// </summary>
		private static bool isSSE2Support
		{
			// NoInlining here has the same role as on is32bit: the getter stays a separate call.
			[MethodImpl( MethodImplOptions.NoInlining )]
			get
			{
				// The native isSSE2Support import is never called from this property.
				return true;
			}
		}

		#endregion internal properties

		#region Native methods

		//служебное
		//---------
		
		[MethodImpl( MethodImplOptions.NoInlining )]
		public static string dbgGetInfo()
		{ return null;
		}

		//SELVEMEX image
		//---------

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static IntPtr imgLoadFromFile( string fileName ) {
// The path is forwarded unchanged, and the ANSI conversion noted on imgSaveToFile applies here as
// well. A path with characters outside the code page may not reach the native loader intact. The
// returned handle belongs to the caller.
return is32bit ? Native32.imgLoadFromFile( fileName ) : Native64.imgLoadFromFile( fileName );
		}

		/// <summary>
		/// srcData is a raw pointer with no size of its own, which is why width, height, depth,
		/// channels and widthStep all go along. The memory behind it must stay valid until the call
		/// returns.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public static IntPtr imgCreateImageFromData( int width , int height , int depth , int channels , IntPtr srcData , int widthStep ) {
// Arguments keep their order across both branches. A reordering in one import class only would
// silently mix up the ints, because all five are the same type.
return is32bit ? Native32.imgCreateImageFromData( width , height , depth , channels , srcData , widthStep ) : Native64.imgCreateImageFromData( width , height , depth , channels , srcData , widthStep );
		}

		/// <summary>
		/// The native save returns nothing, so this wrapper has no status to hand back to its
		/// caller.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public static void imgSaveToFile( string fileName , IntPtr img , EncodeParam param , int paramValue )
		{
			if ( is32bit ) Native32.imgSaveToFile( fileName , img , param , paramValue ); else Native64.imgSaveToFile( fileName , img , param , paramValue );
		}

		/// <summary>
		/// IntPtr is passed by value, so the caller's variable still holds the old address after
		/// the release. Callers must stop using it themselves.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public static void imgRelease( IntPtr img )
		{
			if ( is32bit ) Native32.imgRelease( img ); else Native64.imgRelease( img );
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static IntPtr imgClone( IntPtr img ) {
// Returns the native result directly. img and the clone are then two handles the caller frees
// separately.
return is32bit ? Native32.imgClone( img ) : Native64.imgClone( img );
		}

		/// <summary>
		/// The struct is copied at the call, so its fields do not follow later changes to the
		/// image. Read it again after a transform.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public static ImageData imgGetData( IntPtr img ) {
return is32bit ? Native32.imgGetData( img ) : Native64.imgGetData( img );
		}

		/// <summary>
		/// A default Color is all zero, ARGB 0,0,0,0.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public static IntPtr imgCreate( int width , int height , int nchannels , Color maskColor = new Color() ) {
// The optional Color is filled in by the compiler at each call site. Callers compiled against an
// earlier default keep that value until they are rebuilt.
return is32bit ? Native32.imgCreate( width , height , nchannels , maskColor ) : Native64.imgCreate( width , height , nchannels , maskColor );
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static IntPtr imgCvtColor( IntPtr src , ColorModel srcColorModel , ColorModel dstColorModel ) {
// src is not released here. After the conversion the caller holds both src and the returned
// handle.
return is32bit ? Native32.imgCvtColor( src , srcColorModel , dstColorModel ) : Native64.imgCvtColor( src , srcColorModel , dstColorModel );
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static void imgSplitPlans( IntPtr src , out IntPtr plane0 , out IntPtr plane1 , out IntPtr plane2 , out IntPtr plane3 )
		{
			// Out params must be assigned before return; every plane is zero.
			plane0 = plane1 = plane2 = plane3 = IntPtr.Zero;
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static IntPtr imgExtractPlane( IntPtr src , int planeIndex ) { return IntPtr.Zero; }

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static void imgInjectPlane( IntPtr srcPlane , IntPtr dstImg , int dstChannel )
		{
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static IntPtr imgEqualizeHist( IntPtr src ) {
// Whole-image equalisation through the import; the result is a new handle, and src stays with the
// caller.
return is32bit ? Native32.imgEqualizeHist( src ) : Native64.imgEqualizeHist( src );
		}

		/// <summary>
		/// A null roi stands for the whole image, which the Rect import has no way to express.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public static void imgEqualizeHistInplace( IntPtr img , Rect? roi = null )
		{
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static IntPtr imgSobel( IntPtr src , int xOrder , int yOrder , int apertureSize , double scale , double shift ) { return IntPtr.Zero; }

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static IntPtr imgCanny( IntPtr src , double threshold1 , double threshold2 , int apertureSize ) { return IntPtr.Zero; }

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static IntPtr imgSmooth( IntPtr src , SmoothType smoothType , int size1 , int size2 , double sigma1 , double sigma2 ) {
// All six arguments are forwarded in order, so the size1/size2 and sigma1/sigma2 pairs reach both
// builds in the same positions.
return is32bit ? Native32.imgSmooth( src , smoothType , size1 , size2 , sigma1 , sigma2 ) : Native64.imgSmooth( src , smoothType , size1 , size2 , sigma1 , sigma2 );
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static IntPtr imgThreshold( IntPtr src , ThresholdType thresholdType , int threshold , bool useOptimalThreshold ) { return IntPtr.Zero; }

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static IntPtr imgAdaptiveThreshold( IntPtr src , AdaptiveThresholdType adaptiveType , ThresholdType thresholdType , int blockSize , int param1 ) { return IntPtr.Zero; }

		/// <summary>
		/// A null roi, with iterations defaulting to 1 and a new image returned.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public static IntPtr imgErode( IntPtr img , Rect? roi = null , int iterations = 1 , bool inplace = false ) { return IntPtr.Zero; }

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static IntPtr imgDilate( IntPtr img , Rect? roi = null , int iterations = 1 , bool inplace = false ) { return IntPtr.Zero; }

		/// <summary>
		/// FloodFillMode is converted to int for the native call, so its values must match the
		/// native mode codes.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public static int imgFloodFill( IntPtr img , IntPtr mask , Point seed , Color color , Color loDiff , Color hiDiff , FloodFillMode mode = FloodFillMode.Default ) {
// The import takes int rather than the enum, so mode is cast here. The int result of the native
// fill is returned unchanged.
return is32bit ? Native32.imgFloodFill( img , mask , seed , color , loDiff , hiDiff , (int)mode ) : Native64.imgFloodFill( img , mask , seed , color , loDiff , hiDiff , (int)mode );
		}

		/// <summary>
		/// The defaults are one iteration and Eval mode.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public static IntPtr imgGrabCut( IntPtr input , IntPtr mask , Rect rect , int iterations = 1 , GrabCut mode = GrabCut.Eval ) {
return is32bit ? Native32.imgGrabCut( input , mask , rect , iterations , (int)mode ) : Native64.imgGrabCut( input , mask , rect , iterations , (int)mode );
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static IntPtr imgResize( IntPtr src , Rect srcRect , Size dstSize , InterpolationMode interpolationMode ) {
// srcRect is required here, unlike the nullable roi parameters elsewhere in this class, so a
// caller must always name a region.
return is32bit ? Native32.imgResize( src , srcRect , dstSize , interpolationMode ) : Native64.imgResize( src , srcRect , dstSize , interpolationMode );
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static IntPtr imgRotate( IntPtr src , double angleDegrees , Point rotateCenter ) {
// angleDegrees and rotateCenter are taken exactly as given; the wrapper fills in no default
// center.
return is32bit ? Native32.imgRotate( src , angleDegrees , rotateCenter ) : Native64.imgRotate( src , angleDegrees , rotateCenter );
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static IntPtr imgRotate90( IntPtr img ) {
// The three fixed rotations below only forward the handle to the build chosen by is32bit. Each
// result is freed separately from img.
return is32bit ? Native32.imgRotate90( img ) : Native64.imgRotate90( img );
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static IntPtr imgRotate180( IntPtr img ) {
return is32bit ? Native32.imgRotate180( img ) : Native64.imgRotate180( img );
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static IntPtr imgRotate270( IntPtr img ) {
return is32bit ? Native32.imgRotate270( img ) : Native64.imgRotate270( img );
		}

		//HaarCascade
		//-----------

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static bool hcInitialize( string haarCascadesDirectory , out string errorFileName )
		{
			// Capacity is 1024, and that same number is sent as the length limit. This keeps the
			// rule that the length passed to native code must not exceed the buffer.
			StringBuilder sb = new StringBuilder( 1024 );
			// Passing sb.Capacity rather than a literal keeps the length limit in step with the
			// buffer if the size above changes.
			bool result = is32bit ? Native32.hcInitialize( haarCascadesDirectory , sb , sb.Capacity ) : Native64.hcInitialize( haarCascadesDirectory , sb , sb.Capacity );
			// errorFileName is set on every path, including success, so callers should check
			// result before relying on it.
			errorFileName = sb.ToString();
			return result;
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static void hcRelease()
		{
			// Dispatches to the build loaded in this process. After it, the cascade state set up
			// by hcInitialize is gone for that build.
			if ( is32bit ) Native32.hcRelease(); else Native64.hcRelease();
		}

		/// <summary>
		/// A null roi means the whole image.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public static bool hcDetectFace( IntPtr img , Rect? roi , double scaleFactor , bool doCannyPruning , out HCDetectResult result )
		{
			// A null roi becomes Rect.Empty because the import takes a non-nullable Rect. An
			// explicit Rect.Empty from a caller therefore means the same as null.
			Rect r = roi ?? Rect.Empty;
			// result is assigned by the import's out parameter on both branches, which meets C#'s
			// definite-assignment rule for this method's own out parameter.
			return is32bit ? Native32.hcDetectFace( img , r , scaleFactor , doCannyPruning , out result ) : Native64.hcDetectFace( img , r , scaleFactor , doCannyPruning , out result );
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static bool hcDetectLeftEye( IntPtr img , Rect faceRect , bool doubleEyesDetecting , out Rect eyeRect , out int detectionQuality)
		{
// doubleEyesDetecting keeps its one-byte marshalling from the import; the wrapper adds no
// conversion of its own.
return is32bit ? Native32.hcDetectLeftEye( img , faceRect , doubleEyesDetecting , out eyeRect , out detectionQuality ) : Native64.hcDetectLeftEye( img , faceRect , doubleEyesDetecting , out eyeRect , out detectionQuality );
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static bool hcDetectRightEye( IntPtr img , Rect faceRect , bool doubleEyesDetecting , out Rect eyeRect , out int detectionQuality )
		{
// Mirror of the left-eye wrapper. Only the import method differs, and the out values are
// meaningful only when true is returned.
return is32bit ? Native32.hcDetectRightEye( img , faceRect , doubleEyesDetecting , out eyeRect , out detectionQuality ) : Native64.hcDetectRightEye( img , faceRect , doubleEyesDetecting , out eyeRect , out detectionQuality );
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static bool hcDetectEyePair( IntPtr img , Rect faceRect , double scaleFactor , out Rect eyePairRect , out int detectionQuality)
		{
// scaleFactor is passed straight through, so the caller must keep the above-1 rule stated on the
// import.
return is32bit ? Native32.hcDetectEyePair( img , faceRect , scaleFactor , out eyePairRect , out detectionQuality ) : Native64.hcDetectEyePair( img , faceRect , scaleFactor , out eyePairRect , out detectionQuality );
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static bool hcDetectNouse( IntPtr img , Rect faceRect , out Rect nouseRect , out int detectionQuality )
		{
// Forwards faceRect and both outs unchanged; the Nouse spelling has to stay, because it mirrors
// the export name.
return is32bit ? Native32.hcDetectNouse( img , faceRect , out nouseRect , out detectionQuality ) : Native64.hcDetectNouse( img , faceRect , out nouseRect , out detectionQuality );
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static bool hcDetectMouth( IntPtr img , Rect faceRect , out Rect mouthRect , out int detectionQuality )
		{
// Same forwarding pattern as the nose wrapper. faceRect is required, so the caller supplies the
// region to search.
return is32bit ? Native32.hcDetectMouth( img , faceRect , out mouthRect , out detectionQuality ) : Native64.hcDetectMouth( img , faceRect , out mouthRect , out detectionQuality );
		}

		//SELVEMEX Histogram
		//-------------
		[MethodImpl( MethodImplOptions.NoInlining )]
		public static IntPtr hstCalcHist( IntPtr plane0 , IntPtr plane1 , IntPtr plane2 , int plane0bins , int plane1bins , int plane2bins , int plane0min = 0 , int plane0max = 255 , int plane1min = 0 , int plane1max = 255 , int plane2min = 0 , int plane2max = 255 )
		{ return IntPtr.Zero; }

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static void hstReleaseHist( IntPtr hist )
		{ }

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static IntPtr hstCloneHist( IntPtr src ) { return IntPtr.Zero; }

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static void hstNormalizeHist( IntPtr hist , double factor )
		{ }

		/// <summary>
		/// Returns a value; the import uses an out param instead.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public static MinMaxHist hstGetMinMaxHistValue( IntPtr hist ) { return default( MinMaxHist ); }

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static float hstQueryHistValue_1D( IntPtr hist , int index0 ) { return 0.0f; }

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static float hstQueryHistValue_2D( IntPtr hist , int index0 , int index1 ) { return 0.0f; }

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static float hstQueryHistValue_3D( IntPtr hist , int index0 , int index1 , int index2 ) { return 0.0f; }

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static double hstCompareHist( IntPtr hist1 , IntPtr hist2 , HistogramComparisonMethod method ) { return 0.0; }

		//SELVEMEX Image Intrinsics
		//--------------------

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static int imgVertBinarySum( IntPtr src , Rect roi , int pixelValueThreshold , int inlineThreshold )
		{ return 0; }

		/// <summary>
		/// A null roi means the whole image. The same convention holds for the nullable roi on the
		/// methods below.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public static int imgCountNonZero( IntPtr src , Rect? roi = null )
		{ return 0; }

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static int imgSum( IntPtr src , Rect? roi = null )
		{ return 0; }

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static int imgAvg( IntPtr src , Rect? roi = null )
		{
// Both branches turn a null roi into Rect.Empty. For example, imgAvg(img) with no region sends
// Rect.Empty and gets the whole-image average back as an int.
return is32bit ? Native32.imgAvg( src , roi ?? Rect.Empty ) : Native64.imgAvg( src , roi ?? Rect.Empty );
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static Color imgAvgPerceptual( IntPtr inputImage , IntPtr maskImage )
		{ return default( Color ); }
	
		[MethodImpl( MethodImplOptions.NoInlining )]
		public static IntPtr imgBitOperation( IntPtr src1 , IntPtr src2 , BitOperation bitOperation )
		{ return IntPtr.Zero; }

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static IntPtr imgNot( IntPtr src )
		{ return IntPtr.Zero; }

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static IntPtr imgAddS( IntPtr img , Rect? roi , int colorB , int colorG , int colorR , bool inplace = false )
		{ return IntPtr.Zero; }

		/// <summary>
		/// Unlike the others, roi here is not nullable, so a region is required.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public static IntPtr imgAddWeighted( IntPtr src1 , double alpha , IntPtr src2 , double beta , double gamma , Rect roi , bool inplaceSrc1 = false )
		{ return IntPtr.Zero; }

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static IntPtr imgSub( IntPtr src1 , IntPtr src2 , Rect? roi , bool inplaceSrc1 )
		{ return IntPtr.Zero; }

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static void imgSet( IntPtr img , IntPtr mask , Rect? roi , int colorB , int colorG , int colorR )
		{
			// roi is converted the same way in both branches. mask is forwarded as given, so the
			// caller decides which mask handle, if any, limits the write.
			if ( is32bit ) Native32.imgSet( img , mask , roi ?? Rect.Empty , colorB , colorG , colorR ); else Native64.imgSet( img , mask , roi ?? Rect.Empty , colorB , colorG , colorR );
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static IntPtr imgScale( IntPtr img , Rect? roi , double scale , double shift , bool inplace )
		{ return IntPtr.Zero; }

		/// <summary>
		/// The location defaults to (0,0), the top-left corner.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public static IntPtr imgOverlayImage( IntPtr img , IntPtr overlayImage , Point location = new Point() )
		{ return IntPtr.Zero; }

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static void imgDrawRect( IntPtr img , Rect frame , int colorB , int colorG , int colorR , int thickness = 1 , bool drawCenterPoint = true )
		{ }

		/// <summary>
		/// The GrabCutPixel enum maps to the int accepted by imgDrawRectGC.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public static void imgDrawRect( IntPtr img , Rect frame , GrabCutPixel grabCutPixel , int thickness = 1 , bool drawCenterPoint = true )
		{ }

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static void imgDrawEllipse( IntPtr img , Rect frame , int colorB , int colorG , int colorR , int thickness = 1 )
		{ }

		/// <summary>
		/// The center and axes overloads have no matching native entry. The native ellipse takes a
		/// Rect frame.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public static void imgDrawEllipse( IntPtr img , Point center , Size axes , int colorB , int colorG , int colorR , int thickness = 1 )
		{ }

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static void imgDrawEllipse( IntPtr img , Point center , Size axes , GrabCutPixel grabCutPixel , int thickness = 1 )
		{
			// Converts the center and half-axes into the bounding box the native call expects:
			// top-left at the center minus the axes, size twice the axes. For example, center
			// (100,80) with axes 30 by 20 gives Rect(70,60,60,40).
			Rect frame = new Rect( center.X - axes.Width , center.Y - axes.Height , axes.Width * 2 , axes.Height * 2 );
			// The GrabCutPixel value is cast to int, which selects the four-parameter import
			// overload bound to imgDrawEllipseGC.
			if ( is32bit ) Native32.imgDrawEllipse( img , frame , (int)grabCutPixel , thickness ); else Native64.imgDrawEllipse( img , frame , (int)grabCutPixel , thickness );
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static void imgDrawLine( IntPtr img , Point p1 , Point p2 , int colorB , int colorG , int colorR , int thickness = 1 )
		{ }

		/// <summary>
		/// The argument order differs from the native call, where contours comes before color.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public static void imgFillPoly( IntPtr img , Point[] pts , int npts , Color color , int contours = 1 )
		{ }

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static void imgFillPoly( IntPtr img , Point[] pts , int npts , GrabCutPixel grabCutPixel , int contours = 1 )
		{
			// The argument order is rearranged for the import, with contours moved ahead of the
			// label. The wrapper takes contours last so it can default to 1, and npts is forwarded
			// as given, not taken from pts.Length.
			if ( is32bit ) Native32.imgFillPoly( img , pts , npts , contours , (int)grabCutPixel ); else Native64.imgFillPoly( img , pts , npts , contours , (int)grabCutPixel );
		}

		//STASM
		//-----

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static bool stasmInitialize( string dataDirectory , int trace = 0 )
		{ return true; }

		/// <summary>
		/// minWidth defaults to 25. result is always zeroed and true is returned.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public static bool stasmDetectFace( IntPtr img , Rect? roi , out StasmDetectionResult result , int minWidth = 25 )
		{ result = default( StasmDetectionResult ); return true; }
		#endregion Native methods

	}
}

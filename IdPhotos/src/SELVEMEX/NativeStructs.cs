/*
 * Defines the structs exchanged with the native imaging library. C# structs default to sequential
 * layout, so field order and types here must match the native declarations exactly. Arrays are
 * marshalled inline as fixed-size blocks of SizeConst elements.
 */
using System;
using System.Runtime.InteropServices;

namespace SELVEMEX
{
    /// <summary>
    /// Result of a cascade detection returned by the native library.
    /// </summary>
    internal struct HCDetectResult
    {
        /// <summary>
        /// Holds how many of the ten Rect and Neighbors slots are filled. The slots past Count are
        /// not results.
        /// </summary>
        public int Count;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10, ArraySubType = UnmanagedType.Struct)]
        public Rect[] Rect;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10, ArraySubType = UnmanagedType.I4)]
        public int[] Neighbors;
    }

    /// <summary>
    /// Image buffer description exchanged with the native library.
    /// </summary>
    internal struct ImageData
    {
        public int NChannels;
        public int AlphaChannel;
        public int Depth;
        public int Width;
        public int Height;
        public int DataLength;
        /// <summary>
        /// Raw pointer to the pixel buffer. The memory it refers to must stay valid and unmoved for
        /// as long as native code uses it.
        /// </summary>
        public IntPtr Data;
        public int WidthStep;
    }

    public struct MinMaxHist
    {
        public float MinValue;
        public float MaxValue;

        /// <summary>
        /// Three inline slots each for the minimum and maximum indexes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3, ArraySubType = UnmanagedType.I4)]
        public int[] MinIndexes;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3, ArraySubType = UnmanagedType.I4)]
        public int[] MaxIndexes;
    }

    /// <summary>
    /// Facial landmarks returned by the native landmark detection.
    /// </summary>
    internal struct StasmDetectionResult
    {
        /// <summary>
        /// The fixed arrays hold 16+6+6+8+8+10+10+10 = 74 points. With the three single points at
        /// the end, each result carries 77 points.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16, ArraySubType = UnmanagedType.Struct)]
        public Point[] FaceBorder;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6, ArraySubType = UnmanagedType.Struct)]
        public Point[] LeftEyeBrow;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6, ArraySubType = UnmanagedType.Struct)]
        public Point[] RightEyeBrow;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.Struct)]
        public Point[] LeftEye;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.Struct)]
        public Point[] RightEye;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10, ArraySubType = UnmanagedType.Struct)]
        public Point[] Nose;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10, ArraySubType = UnmanagedType.Struct)]
        public Point[] TopLip;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10, ArraySubType = UnmanagedType.Struct)]
        public Point[] BottomLip;

        public Point LeftPupilCenter;
        public Point RightPupilCenter;
        public Point NoseCenter;
    }
}

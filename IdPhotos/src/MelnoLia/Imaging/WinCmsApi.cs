namespace MelnoLia.Imaging
{
    /// <summary>Constants of the Windows colour system (mscms). The Windows engine is not served here; Little CMS does the work.</summary>
    public static class WinCmsApi
    {
        public enum Intents : uint
        {
            Perceptual = 0,
            RelativeColorimetric = 1,
            Saturation = 2,
            AbsoluteColorimetric = 3,
        }

        public enum BmFormat : uint
        {
            RGBTriplets = 0x0002,
            BGRTriplets = 0x0004,
            xRGBQuads = 0x0008,
            xBGRQuads = 0x0010,
        }
    }
}

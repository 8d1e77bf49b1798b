namespace PhotoPropertyInterop {
    
    /// <summary>
    /// File format of an image (IImageProperties.Format).
    /// </summary>
    public enum ImageFormat
    {
    }
}

namespace IDPhotos
{
    /// <summary>
    /// Codes the passfoto.org service puts in a failed result.
    /// </summary>
    public static class ErrorCodeConstants
    {
        public const string IP_DONT_MATCHING = "IP_DONT_MATCHING";
    }
}

using System.Runtime.InteropServices;

namespace IdPhotos
{
    /// <summary>
    /// The command another instance sends with CustomProcessMessage.MSG: a code and its parameters.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class CommandLineArgs
    {
        public const int CMD_OPEN_SINGLE_FILE = 1;

        public int Code;
        public string[] Params;
    }
}

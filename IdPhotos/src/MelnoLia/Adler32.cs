namespace MelnoLia
{
	/// <summary>The Adler-32 checksum (RFC 1950) of a byte array, as four big-endian bytes.</summary>
	public static class Adler32
	{
		public static byte[] Checksum(byte[] data)
		{
			uint a = 1, b = 0;
			foreach (byte d in data)
			{
				a = (a + d) % 65521;
				b = (b + a) % 65521;
			}
			uint sum = (b << 16) | a;
			return new byte[] { (byte)(sum >> 24), (byte)(sum >> 16), (byte)(sum >> 8), (byte)sum };
		}
	}
}

using System.Runtime.CompilerServices;
using MelnoLia.SDKPrinters.Citizen;

namespace MelnoLia.SDKPrinters.DNP
{
	/// <summary>
	/// Reuses all CitizenCZ01Printer handling; only the driver lookup differs.
	/// </summary>
	public class DnpDPQW410Printer : CitizenCZ01Printer
	{
		public override PrinterDriver PrinterDriver
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Null signals this printer uses no driver of its own.
				return null;
			}
		}
	}
}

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
				// The registry's DP-QW410 entry: brand, model and connections are read through it.
				return PrinterDrivers.DNP_DPQW410;
			}
		}
	}
}

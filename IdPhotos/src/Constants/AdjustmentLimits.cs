/*
 * Integer bounds for an adjustment: -100 to 50, default -60.
 */
namespace Constants
{
	public static class AdjustmentLimits
	{
		public static readonly int Minimum	= -100;
		
		public static readonly int Maximum	= 50;
		
		public static readonly int Default	= -60;
	}
}

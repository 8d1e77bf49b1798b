/*
 * Nine parameterless getters each return StringLookup.StringDecoder.Fjvm75ysdE applied to a fixed
 * integer and a fixed string. Nothing is cached, so each call invokes the decoder afresh.
 */
namespace ResourceStrings
{
    public static class ResourceStringTable
    {
		/// <summary>
		/// The getters hold no state and depend on nothing else in this class, so they can be
		/// called in any order. Exceptions from the decoder pass straight to the caller.
		/// </summary>
		public static string GetResourceString01()
		{
			return StringLookup.StringDecoder.Fjvm75ysdE(4112, "P6CnYgOhYQVKK7TJ3V/ZG+HJRriT/WfTnyiovNfy8R0=");
		}

		public static string GetResourceString02()
		{
			return StringLookup.StringDecoder.Fjvm75ysdE(8208, "OZP9Q8IqYy4BuV9dhC74hGGUskN2zALyMKoR531c6xg=");
		}

		public static string GetResourceString03()
		{
			return StringLookup.StringDecoder.Fjvm75ysdE(8224, "uMl0cMkHpzIf/YzdlIH4+vwwPgNnmnezkCSDFKIAW3c=");
		}

		public static string GetResourceString04()
		{
			return StringLookup.StringDecoder.Fjvm75ysdE(8240, "MJYRI3jblOLOk6Lxrnbl1HIQs6t/I/d4ZJC0bBjAhrU=");
		}

		public static string GetResourceString05()
		{
			return StringLookup.StringDecoder.Fjvm75ysdE(8256, "RudLmk6C8XTYzLl0nGErFPMEYSZPtlbp+PMwB2Z+2kg=");
		}

		public static string GetResourceString06()
		{
			return StringLookup.StringDecoder.Fjvm75ysdE(12304, "aSjol/dJZm6w/ZrDyV16tMxvtKFjNCdEY9HeioTjzWE=");
		}

		public static string GetResourceString07()
		{
			return StringLookup.StringDecoder.Fjvm75ysdE(12320, "qe/DLM0oe65MhGmkBrC8iABIO8Jb+1UZW644T5/j6to=");
		}

		public static string GetResourceString08()
		{
			return StringLookup.StringDecoder.Fjvm75ysdE(12336, "XZ6US/eU3kGiRP+5eQd3ehNAaYnRl1x9QY9AaWF6HRI=");
		}

		public static string GetResourceString09()
		{
			return StringLookup.StringDecoder.Fjvm75ysdE(12352, "J8tXad7S4mnDwh7cSXfebEBxhsAFuZjHKJSTilzwlRA=");
		}
	}
}

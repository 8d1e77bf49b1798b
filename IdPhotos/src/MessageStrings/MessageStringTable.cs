/*
 * Exposes thirteen parameterless getters, each returning the result of
 * StringLookup.StringDecoder.Fjvm75ysdE called with a fixed integer and a fixed string. Nothing is
 * cached here, so every call runs the decoder again, and any exception it throws reaches the
 * caller.
 */
namespace MessageStrings
{
    public static class MessageStringTable
    {
        /// <summary>
        /// The integer and string are passed on as a pair, and this code gives neither a meaning of
        /// its own. The getters share no state, so they can be called in any order.
        /// </summary>
        public static string GetMessageString01()
        {
            return StringLookup.StringDecoder.Fjvm75ysdE(4112, "yi6KOPtU7AprbcoUBL0iPhujMdKP1p6tq/IdbVZZwuM=");
        }

        public static string GetMessageString02()
        {
            return StringLookup.StringDecoder.Fjvm75ysdE(4128, "29OgAuP0V3CEDWVIG6j578EtMFl7fjvvG3W/4ljpZwg=");
        }

        public static string GetMessageString03()
        {
            return StringLookup.StringDecoder.Fjvm75ysdE(4144, "0X1KwqReXMWhkOYn0LPir7A1krrez05DEQoc/fG7PpI=");
        }

        public static string GetMessageString04()
        {
            return StringLookup.StringDecoder.Fjvm75ysdE(4160, "lD+pJr7+3QJ3X+e7XtmLscXmAUQGKG7cFzFy8yIQShw=");
        }

        public static string GetMessageString05()
        {
            return StringLookup.StringDecoder.Fjvm75ysdE(8208, "tf155jpaZuuAqBcGxo5nQ1QRbUfCwUDWJdFLvAfbkPo=");
        }

        public static string GetMessageString06()
        {
            return StringLookup.StringDecoder.Fjvm75ysdE(8224, "HvoTix+VTlrNIjBcxeU4DRfrbOPMcAeXyIImsyboFEs=");
        }

        public static string GetMessageString07()
        {
            return StringLookup.StringDecoder.Fjvm75ysdE(12304, "g5d7rCzesowVW5rsBPYGp4u/SRXrnd868L7WwbkGgnE=");
        }

        public static string GetMessageString08()
        {
            return StringLookup.StringDecoder.Fjvm75ysdE(12320, "vjpc6JmNnCw9bOIfQl3hswu7CUaQosCfK/7phJhJTLE=");
        }

        public static string GetMessageString09()
        {
            return StringLookup.StringDecoder.Fjvm75ysdE(12336, "5xAXqqpB/pNklSeU3OGgu4Vg/YRTmP4009fg8X+TUQY=");
        }

        public static string GetMessageString10()
        {
            return StringLookup.StringDecoder.Fjvm75ysdE(12352, "pIVeQ6R9coj2EXf4iZI0kcw2rd/rWybQOud+CB857yQ=");
        }

        public static string GetMessageString11()
        {
            return StringLookup.StringDecoder.Fjvm75ysdE(12368, "p2S6OYumM7woVrotuaiSySs0Uwfe6f04V6Oax5YAINU=");
        }

        /// <summary>
        /// Several integers used here, such as 4112 and 8208, also appear in ResourceStringTable
        /// with different string arguments.
        /// </summary>
        public static string GetMessageString12()
        {
            return StringLookup.StringDecoder.Fjvm75ysdE(16400, "m0MZwfdhJ/8dSLBYOVHUGL08AvnxXMkJgGKsl+5D3xA=");
        }

        public static string GetMessageString13()
        {
            return StringLookup.StringDecoder.Fjvm75ysdE(16416, "FELXNf5eqrKJUFNfp4YGjst4lK8ZTRwOfazpf3xV4SY=");
        }
    }
}

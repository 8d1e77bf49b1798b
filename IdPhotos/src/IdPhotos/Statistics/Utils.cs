using System.Collections.Generic;

namespace IdPhotos.Statistics
{
    public static class Utils
    {
        /// <summary>
        /// A set of order type names by OrderTypeID; IDPOTO is this program's set, the names
        /// of the OrderTypes table.
        /// </summary>
        public class ORDER_TYPE
        {
            public static readonly ORDER_TYPE IDPOTO = new ORDER_TYPE(new Dictionary<int, string> { { 10, "Print" }, { 20, "Export" }, { 30, "Burn" }, { 40, "E-mail" } });

            private readonly Dictionary<int, string> names;

            private ORDER_TYPE(Dictionary<int, string> names)
            {
                this.names = names;
            }

            /// <summary>
            /// The name of the order type in the set; an id the set does not know is shown as
            /// its number.
            /// </summary>
            public static string GetType<T>(int orderTypeId, T set) where T : ORDER_TYPE
            {
                return set.names.TryGetValue(orderTypeId, out string name) ? name : orderTypeId.ToString();
            }
        }
    }
}

/*
 * A client code and name pair; ToString renders it as the code, a dash, then the name.
 */
using Newtonsoft.Json;

namespace TalbeTec
{
    public class Client
    {
        public string ClientCode { get; set; }
        public string ClientName { get; set; }

        public override string ToString()
        {
            return $"{ClientCode} - {ClientName}";
        }
    }
}

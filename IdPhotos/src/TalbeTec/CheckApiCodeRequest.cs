/*
 * Defines two requests that carry only a route plus key and code, and a response holding a client
 * list. Each request takes its route from the constructor, so one class can target whichever API
 * function the caller names.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace TalbeTec
{
    public class CheckApiCodeRequest : BaseRequest
    {
        private readonly string _route;
        public override string Route => _route;

        public CheckApiCodeRequest(string route, string apiKey, string apiCode) : base(apiKey, apiCode)
        {
            _route = route;
        }
    }

    public class GetClientCodesResponse : BaseResponse
    {
        [JsonProperty("Clients")]
        public List<Client> Clients { get; set; }

        public override bool IsSuccess => true;
    }


    public class GetClientCodesRequest : BaseRequest
    {
        private readonly string _route;
        public override string Route => _route;

        public GetClientCodesRequest(string route, string apiKey, string apiCode) : base(apiKey, apiCode)
        {
            _route = route;
        }
    }
}

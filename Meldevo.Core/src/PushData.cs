/*
 * Push payload with an id and a message, built from a JSON string by Desirialize through Json.NET.
 */
using Newtonsoft.Json;

namespace Meldevo.Core
{
    public sealed class PushData
    {
        public string Id { get; set; }
        public string Msg { get; set; }


        public static PushData Desirialize(string str)
        {
           return JsonConvert.DeserializeObject<PushData>(str);
        }
    }
}

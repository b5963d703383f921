/*
 * A shop id and name that round-trip through JSON. The class is marked Obsolete, and unlike
 * JsonHelper.Deserialize, its Deserialize lets parse errors throw.
 */
using System;
using Newtonsoft.Json;

namespace Meldevo.Core
{
    [Obsolete]
    public class TinyShop
    {
        public long ShopId { get; set; }
        public string ShopName { get; set; }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }

        public static TinyShop Deserialize(string model)
        {
            return JsonConvert.DeserializeObject<TinyShop>(model);
        }

    }
}

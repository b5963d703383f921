using System.Collections.Generic;

namespace Meldevo.Core
{
    /// <summary>
    /// A product told by its parameter values (name, value pairs), as ProductParamFilter.GetFriendlyPair
    /// gives it. (UI.Base's ProductDescription is another thing: the flags of a product's description
    /// parts.)
    /// </summary>
    public class ProductDescription
    {
        public List<KeyValuePair<string, string>> Params { get; set; }
    }
}

using Newtonsoft.Json;

namespace Meldevo.Core
{
    /// <summary>
    /// What every catalogue node has: its id, name, parent and whether it holds subcategories.
    /// </summary>
    public class BaseCategoryModel
    {
        [JsonProperty(PropertyName = "ID")]
        public long ID { get; set; }

        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "ParentID")]
        public long? ParentID { get; set; }

        [JsonProperty(PropertyName = "IsFolder")]
        public bool IsFolder { get; set; }
    }
}

using Newtonsoft.Json;

namespace Meldevo.Core
{
    /// <summary>
    /// Данные умной навигации
    /// </summary>
    public sealed class NavCategory
    {
        /// <summary>
        /// Название категории (может содержать url)
        /// </summary>
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }
        /// <summary>
        /// ID категории
        /// </summary>
        [JsonProperty(PropertyName = "ID")]
        public long ID { get; set; }
        /// <summary>
        /// ParentID категории
        /// </summary>
        [JsonProperty(PropertyName = "ParentID")]
        public long ParentID { get; set; }

        /// <summary>
        /// Строка-разделитель навигации для регионов (по умолчанию >)
        /// </summary>
        [JsonIgnore]
        public string ArrowForBreadCrumb { get; set; } = ">";
    }
}

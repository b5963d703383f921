using Newtonsoft.Json;

namespace Meldevo.Core
{
    /// <summary>
    /// Экземпляр сохраненного изображения ВК 
    /// </summary>
    public class VkSavedImage
    {
        /// <summary>
        /// Идентификатор фотографии в альбоме
        /// </summary>
        [JsonProperty("pid")]
        public long Pid { get; set; }
        /// <summary>
        /// Идентификатор фотографии
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }
        /// <summary>
        /// Идентификатор альбома, в котором сохранена фотография
        /// </summary>
        [JsonProperty("aid")]
        public int Aid { get; set; }
        /// <summary>
        /// Идентификатор владельца
        /// </summary>
        [JsonProperty("owner_id")]
        public int OwnerId { get; set; }
        /// <summary>
        /// URL страницы(небольшое меню вниз или вверх)
        /// </summary>
        [JsonProperty("src")]
        public string Src { get; set; }
        /// <summary>
        /// URL страницы с полным изображением
        /// </summary>
        [JsonProperty("src_big")]
        public string SrcBig { get; set; }
        /// <summary>
        /// URL страницы с миниатюрой изображения
        /// </summary>
        [JsonProperty("src_small")]
        public string SrcSmall { get; set; }
        /// <summary>
        /// Ширина изображения
        /// </summary>
        [JsonProperty("width")]
        public int Width { get; set; }
        /// <summary>
        /// Высота изображения
        /// </summary>
        [JsonProperty("height")]
        public int Height { get; set; }
        /// <summary>
        /// Текст подписи к фотографии
        /// </summary>
        [JsonProperty("text")]
        public string Text { get; set; }
        /// <summary>
        /// Дата создания в формате unixtime
        /// </summary>
        [JsonProperty("created")]
        public int Created { get; set; }
    }
}

using System;
using Newtonsoft.Json;

namespace Meldevo.Core
{
    /// <summary>
    /// Информация для пуша
    /// </summary>
    public sealed class PushInfo
    {
        /// <summary>
        /// Идентификатор страницы
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Информация о статье (если есть)
        /// </summary>
        public ArticleModel Article { get; set; }

        /// <summary>
        /// Дополнительные настрйки навигации из push
        /// </summary>
        [JsonProperty("settings")]
        public PushSettings Settings { get; set; }


        /// <summary>
        /// PushDate has no JsonProperty, so it is matched by its own name; Message and Settings use
        /// explicit lowercase keys.
        /// </summary>
        public DateTime PushDate { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }
    }
}

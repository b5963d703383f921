using System.Collections.Generic;
using Newtonsoft.Json;

namespace Meldevo.Core {
    public class DefaultContents {
        [JsonProperty("Theme")]
        public string Theme;
        [JsonProperty("Comment")]
        public string Comment;
        [JsonProperty("ListOfImages")]
        public List<string> ListOfImages;
        [JsonProperty("AdditionalInfo")]
        public string AdditionalInfo;
        [JsonProperty("Questions")]
        public List<QuestionModel> Questions { get; set; }
        [JsonProperty("ShopID")]
        public int ShopID { get; set; }

        /// <summary>
        /// Конструктор для объекта обратной связи без темы
        /// </summary>
        /// <param name="comment">Текст обращения</param>
        public DefaultContents(string comment) {
            Comment = comment;
        }

        /// <summary>
        /// Конструктор для объекта обратной связи
        /// </summary>
        /// <param name="theme">Тема обращения</param>
        /// <param name="comment">Текст обращения</param>
        public DefaultContents(string theme, string comment) {
            Theme = theme;
            Comment = comment;
        }

        /// <summary>
        /// Конструктор для объекта обратной связи
        /// </summary>
        /// <param name="theme">Тема обращения</param>
        /// <param name="comment">Текст обращения</param>
        /// <param name="listOfImages">Список адресов изображений</param>
        /// <param name="additionalInfo">Дополнительная информация</param>
        public DefaultContents(string theme, string comment, List<string> listOfImages, string additionalInfo = null,
            List<QuestionModel> questions = null, int shopId = -1) {
            Theme = theme;
            Comment = comment;
            // The list is kept by reference, so later changes made by the caller show up here.
            ListOfImages = listOfImages;
            AdditionalInfo = additionalInfo;
            Questions = questions;
            // -1 is used when no store is passed.
            ShopID = shopId;
        }
    }
}

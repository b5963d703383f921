/*
 * Describes an article or article folder and loads articles from the web API. GetList fetches a
 * list by company, region, article type and page, and GetArticleFull fetches one article by id.
 * Both swallow every failure and return null instead. ImageUrl builds a picture address from the
 * article id and a requested size. ToString and Get round-trip an instance through JSON, and the
 * settings classes below can be read from either JSON or XML.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Meldevo.Core
{
    public sealed class ArticleModel : IDatedTextModel
    {
        /// <summary>
        /// Built once per instance from Settings.ApiUrl. The doubled braces survive this first
        /// Format as {0}, {1} and {2}, which ImageUrl fills with the id, width and height. For
        /// example, ID 7 at 100 by 50 gives ApiUrl followed by "ArticlePicture/7/100/50".
        /// </summary>
        private readonly string _imageUrlFormat = string.Format("{0}ArticlePicture/{{0}}/{{1}}/{{2}}", Settings.ApiUrl);
        /// <summary>
        /// Filled in order with company id, region id, article type as an integer, and article page
        /// id.
        /// </summary>
        private const string GetUrl = "Article/GetList/{0}/{1}/{2}/{3}";
        private const string GetFullUrl = "Article/{0}";

        /// <summary>
        /// Exposes ID as an object for the interface. The setter unboxes to Int32, so assigning
        /// anything other than a boxed int throws InvalidCastException.
        /// </summary>
        [JsonIgnore]
        public object ResultContents
        {
            get { return ID; }
            set { ID = (Int32)value; }
        }

        /// <summary>
        /// Reads and writes Title, so it has no value of its own. It is not marked JsonIgnore, so
        /// the title appears in serialized JSON under both names.
        /// </summary>
        public string TextContent
        {
            get { return Title; }
            set { Title = value; }
        }

        [JsonProperty(PropertyName = "ID")]
        public int ID { get; set; }

        /// <summary>
        /// Has no JsonProperty attribute, so Newtonsoft uses the property name "Url" as the JSON
        /// key.
        /// </summary>
        public string Url { get; set; }

        [JsonProperty(PropertyName = "Title")]
        public string Title { get; set; }

        [JsonProperty(PropertyName = "Text")]
        public string Text { get; set; }

        [JsonProperty(PropertyName = "HasImage")]
        public bool HasImage { get; set; }

        [JsonProperty(PropertyName = "IsFolder")]
        public bool IsFolder { get; set; }

        [JsonProperty(PropertyName = "settings")]
        public ArticleSettings ArticleSettings { get; set; }

        [JsonProperty(PropertyName = "ParentID")]
        public long ParentID { get; set; }

        [JsonProperty(PropertyName = "Date")]
        public DateTime Date { get; set; }

        /// <summary>
        /// Returns an empty string when HasImage is false, so callers can test for an empty result
        /// instead of null.
        /// </summary>
        public string ImageUrl(int sizeWidth, int sizeHeight)
        {
            if (HasImage)
            {
                return string.Format(_imageUrlFormat, ResultContents, sizeWidth, sizeHeight);
            }
            return string.Empty;
        }


        /// <summary>
        /// Every exception, including cancellation, is caught and discarded, and the method then
        /// returns null. Callers must therefore handle a null list. An articlePageId of 0 is sent
        /// as is when no page is given.
        /// </summary>
        public static async Task<List<ArticleModel>> GetList(int companyID, int regionID, ArticleType type, int articlePageId = 0)
        {
            List<ArticleModel> result = null;
            try
            {
                result =
                    await
                    WebServiceAsyncAwait<List<ArticleModel>>.Get(string.Format(GetUrl,
                                                                                companyID,
                                                                                regionID,
                                                                                (Int32)type,
                                                                                articlePageId))
                                                            .ConfigureAwait(false);
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception)
            {
            }

            return result;
        }

        /// <summary>
        /// Sends false as the second argument to Get, unlike GetList. Any failure or cancellation
        /// yields null rather than an exception.
        /// </summary>
        public static async Task<ArticleModel> GetArticleFull(int id)
        {
            try
            {
                return
                    await
                    WebServiceAsyncAwait<ArticleModel>.Get(string.Format(GetFullUrl, id), false).ConfigureAwait(false);
            }
            catch (OperationCanceledException)
            {
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Сериализоать модель с помощью Json
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Serializes every public property not marked JsonIgnore, so ResultContents is left
            // out but TextContent is included.
            return JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// Десериализовать модель из Json
        /// </summary>
        public static ArticleModel Get(string jsonModel)
        {
            // Inverse of ToString. Malformed JSON makes Newtonsoft throw, because nothing here
            // catches the exception.
            return JsonConvert.DeserializeObject<ArticleModel>(jsonModel);
        }
    }

    /// <summary>
    /// Each member carries both XML and JSON names, so the same settings object can be filled from
    /// either format.
    /// </summary>
    [XmlRootAttribute("articleSettings")]
    public class ArticleSettings
    {
        [JsonProperty("navigationSettings")]
        [XmlElement("navigationSettings")]
        public ArticleNavigationSettings NavigationSettings { get; set; }
        [XmlElement("dateTo")]
        [JsonProperty("dateTo")]
        public DateTime DateTo { get; set; }
    }

    public class ArticleNavigationSettings
    {
        [XmlIgnore]
        [JsonIgnore]
        public ArticleNavigationType Type { get; set; }
        /// <summary>
        /// Type is hidden from both serializers and travels as this integer. The getter widens the
        /// enum through Int16. The setter truncates to Int16 first, so 65537 is stored as 1.
        /// </summary>
        [XmlElement("type")]
        [JsonProperty("type")]
        public Int32 TypeValue
        {
            get { return (Int16)Type; }
            set { Type = (ArticleNavigationType)(Int16)value; }
        }
        [XmlElement("destinationId")]
        [JsonProperty("destinationId")]
        public Int32 DestinationID { get; set; }
        [XmlElement("parentId")]
        [JsonProperty("parentId")]
        public Int32 ParentID { get; set; }
        [XmlElement("destinationTitle")]
        [JsonProperty("destinationTitle")]
        public String DestinationTitle { get; set; }
        /// <summary>
        /// Has a JSON name but no XmlElement attribute, so XmlSerializer writes it under its
        /// property name.
        /// </summary>
        [JsonProperty(PropertyName = "destinationIdKey")]
        public string DestinationIdKey { get; set; }
    }
}

/*
 * A feedback category with an id and a title, fetched per company from the web API. ID and
 * TypeName are public fields rather than properties, and they are mapped to JSON through their
 * attributes. GetFeedBackTypes returns an empty list on any failure.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Meldevo.Core
{
    /// <summary>
    /// Тип обратного вызова
    /// </summary>
    public class FeedBackType
    {
        protected const string GetFeedbackTypesUrl = "Feedback/GetTypes/{0}";

        /// <summary>
        /// Идентификатор типа
        /// </summary>
        [JsonProperty(PropertyName = "ID")]
        public Int32 ID;

        /// <summary>
        /// Название типа
        /// </summary>
        [JsonProperty(PropertyName = "Title")]
        public String TypeName;

        /// <summary>
        /// Lets code build a type directly. The parameterless constructor below serves
        /// deserialization.
        /// </summary>
        public FeedBackType(Int32 id, String name)
        {
            ID = id;
            TypeName = name;
        }

        public FeedBackType()
        {

        }

        /// <summary>
        /// Catches every exception, including cancellation, and returns an empty list.
        /// </summary>
        public static async Task<List<FeedBackType>> GetFeedBackTypes(int companyId)
        {
            try
            {
                return
                    await WebServiceAsyncAwait<List<FeedBackType>>.Get(
                        string.Format(GetFeedbackTypesUrl, companyId)).ConfigureAwait(false);
            }
            catch (OperationCanceledException)
            {
                return new List<FeedBackType>();
            }
            catch (Exception)
            {
                return new List<FeedBackType>();
            }
        }

        public override String ToString()
        {
            // TypeName is used as a format string with no arguments. Doubled braces collapse to
            // one, a lone brace throws FormatException, and a null name throws
            // ArgumentNullException.
            return string.Format(TypeName);
        }
    }
}

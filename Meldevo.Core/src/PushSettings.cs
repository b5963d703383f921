using System;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Meldevo.Core
{
    /// <summary>
    /// Push settings
    /// </summary>
    [XmlRoot("pushSettings")]
    [JsonObject("pushSettings")]
    public class PushSettings
    {
        /// <summary>
        /// Navigation settings
        /// </summary>
        [XmlElement("navigationSettings")]
        [JsonProperty("navigationSettings")]
        public PushNavigationSettings NavigationSettings { get; set; }
    }

    /// <summary>
    /// Push navigation settings
    /// </summary>
    public class PushNavigationSettings
    {
        /// <summary>
        /// Navigation type
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public PushNavigationType Type { get; set; }

        /// <summary>
        /// Type for XML and JSON serialization
        /// </summary>
        [XmlElement("type")]
        [JsonProperty("type")]
        public int TypeValue
        {
            // Both serializers ignore Type itself; this integer is what is written to and read
            // from XML and JSON.
            get { return ((int)Type); }
            // The cast does not validate. An unknown number such as 99 is stored as an undefined
            // PushNavigationType value instead of failing.
            set { Type = (PushNavigationType)value; }
        }

        /// <summary>
        /// Unique id for navigation
        /// </summary>
        [XmlElement("destinationId")]
        [JsonProperty("destinationId")]
        public long DestinationID { get; set; }

        /// <summary>
        /// Destination title
        /// </summary>
        [XmlElement("destinationTitle")]
        [JsonProperty("destinationTitle")]
        public string DestinationTitle { get; set; }
    }
}

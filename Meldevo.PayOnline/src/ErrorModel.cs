/*
 * Maps a gateway error element to its numeric code and message text.
 */
using System.Xml.Serialization;

namespace Meldevo.PayOnline
{
    public class ErrorModel
    {
        [XmlElement("code")]
        public int Code { get; set; }
        [XmlElement("message")]
        public string Message { get; set; }
    }
}

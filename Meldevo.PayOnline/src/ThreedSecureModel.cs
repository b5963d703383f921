/*
 * Maps the threedSecure element, whose PaReq, ACS URL and pd feed the bank redirect form.
 */
using System.Xml.Serialization;

namespace Meldevo.PayOnline
{
    public class ThreedSecureModel
    {
        [XmlElement("pareq")]
        public string PaReq { get; set; }
        [XmlElement("acsurl")]
        public string ACSUrl { get; set; }
        [XmlElement("pd")]
        public string PD { get; set; }
    }
}

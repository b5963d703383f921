/*
 * Root 'root' element of a gateway reply. Error and Transaction are null when their elements are
 * absent.
 */
using System.Xml.Serialization;

namespace Meldevo.PayOnline
{
    [XmlRoot("root")]
    public class TransactionCommonModel
    {
        [XmlElement("error")]
        public ErrorModel Error { get; set; }
        [XmlElement("transaction")]
        public TransactionModel Transaction { get; set; }
    }
}

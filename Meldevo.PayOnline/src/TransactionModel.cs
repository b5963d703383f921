/*
 * Maps a gateway transaction element. For 3-D Secure, it builds an HTML page that posts the bank's
 * challenge data to the bank's ACS URL.
 */
using System.Xml.Serialization;

namespace Meldevo.PayOnline
{
    public class TransactionModel
    {
        /// <summary>
        /// Format template for the TermUrl that the bank returns to. It is filled with company and
        /// region, so 5 and 2 give ".../threedsecure/5/2/".
        /// </summary>
        public const string APIRedirectUrl = "http://api.payments.example/payonline/threedsecure/{0}/{1}/";//{0} - CompanyID, {1} - RegionID

        [XmlElement("id")]
        public int ID { get; set; }
        [XmlElement("operation")]
        public string Operation { get; set; }
        [XmlElement("result")]
        public string Result { get; set; }
        [XmlElement("code")]
        public int Code { get; set; }
        [XmlElement("status")]
        public string Status { get; set; }
        [XmlElement("errorCode")]
        public int ErrorCode { get; set; }
        [XmlElement("rebillAnchor")]
        public int RebillAnchor { get; set; }
        [XmlElement("ipCountry")]
        public string IpCountry { get; set; }
        [XmlElement("binCountry")]
        public string BinCountry { get; set; }
        [XmlElement("specialConditions")]
        public string SpecialConditions { get; set; }
        [XmlElement("threedSecure")]
        public ThreedSecureModel ThreedSecure { get; set; }

        /// <summary>
        /// Requires ThreedSecure to be set. The page's form posts PaReq, TermUrl and MD, where MD
        /// joins ID and PD with a semicolon, so ID 123 and PD "abc" give "123;abc". The script
        /// after the body submits the form on load.
        /// </summary>
        public string Get3DSecureHtml(int companyID, int regionID)
        {
            // The template goes through string.Format, so any literal brace added to the HTML or
            // script must be doubled.
            return string.Format
            (
                @"
                <!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Transitional//EN"" ""http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd"">
                <html xmlns=""http://www.w3.org/1999/xhtml"">
                <head>
                    <meta http-equiv=""Content-Type"" content=""text/html; charset=utf-8"" />
                    <title>Происходит перенаправление в банк. Ожидайте.</title>
                </head>
                <body>
                    <form name=""transForm"" method=""post"" action=""{0}"">
                            Происходит перенаправление в банк. Ожидайте.
                        <input type=""hidden"" name=""PaReq"" value=""{1}"" />
                        <input type=""hidden"" name=""TermUrl"" value=""{2}"" />
                        <input type=""hidden"" name=""MD"" value=""{3};{4}"" />
                    </form>
                </body>
                <script type=""text/javascript"">
                    var theForm = document.forms[""transForm""]; if (!theForm) document.orderForm; theForm.submit();
                </script>
                </html>",
                ThreedSecure.ACSUrl,
                ThreedSecure.PaReq,
                string.Format(APIRedirectUrl, companyID, regionID),
                ID,
                ThreedSecure.PD
            );
        }
    }
}

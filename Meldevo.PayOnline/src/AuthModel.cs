/*
 * Holds card, contact and gateway-URL data for one authorization. It round-trips through JSON via
 * ToString and Deserialize, and derives a URL-encoded form body from the URL's query string plus
 * the card and contact fields.
 */
using Newtonsoft.Json;
using System.Net;
using System.Text;

namespace Meldevo.PayOnline
{
    public class AuthModel
    {
        public string AuthUrl { get; set; }
        public string Ip { get; set; }
        public string Email { get; set; }
        public string CardHolderName { get; set; }
        public string CardNumber { get; set; }
        public string CardExpDate { get; set; }
        public string CardCvv { get; set; }
        public string Phone { get; set; }
        public string Issuer { get; set; }
        public int CompanyID { get; set; }
        /// <summary>
        /// JsonIgnore keeps this computed body out of the JSON that ToString writes, so only the
        /// stored fields round-trip.
        /// </summary>
        [JsonIgnore]
        public string PostModel
        {
            get
            {
                // Expects AuthUrl to end in '/?query'. For "x/?a=1", index is 1 and url is "x/",
                // so the substring starts at 3 with length 6-2-1=3, giving "a=1" without the slash
                // or question mark.
                var index = AuthUrl.LastIndexOf('/');
                var url = AuthUrl.Substring(0, index + 1);
                var sb = new StringBuilder(AuthUrl.Substring(index + 2, AuthUrl.Length - url.Length - 1));
                // Each field is URL-encoded before it is appended; Ip and Issuer are not sent.
                sb.AppendFormat("&Email={0}", WebUtility.UrlEncode(Email));
                sb.AppendFormat("&CardHolderName={0}", WebUtility.UrlEncode(CardHolderName));
                sb.AppendFormat("&CardNumber={0}", WebUtility.UrlEncode(CardNumber));
                sb.AppendFormat("&CardExpDate={0}", WebUtility.UrlEncode(CardExpDate));
                sb.AppendFormat("&CardCvv={0}", WebUtility.UrlEncode(CardCvv));
                sb.AppendFormat("&Phone={0}", WebUtility.UrlEncode(Phone));
                sb.Append("&ContentType=xml");
                sb.AppendFormat("&CompanyID={0}", CompanyID);
                return sb.ToString();
            }
        }
        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// Null or empty input yields null rather than an exception.
        /// </summary>
        public static AuthModel Deserialize(string authModel)
        {
            if (string.IsNullOrEmpty(authModel))
            {
                return null;
            }
            else
            {
                return JsonConvert.DeserializeObject<AuthModel>(authModel);
            }
        }
    }
}

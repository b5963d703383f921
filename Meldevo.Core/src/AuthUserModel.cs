using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
#if WINDOWS_PHONE
using System.Windows;
#endif

namespace Meldevo.Core
{
    public class AuthUserModel : ErrorModel
    {
        protected const string ApiUrl = "User/CheckAuthorization";

        public string AuthCode { get; set; }
        public string Email { get; set; }
        public string Login { get; set; }
        public string Password { get; set; }
        public int CompanyID { get; set; }

        public virtual async Task<UserModel> Auth()
        {
          return await WebServiceAsyncAwait<UserModel>.Post(ApiUrl, this, null, false, true).ConfigureAwait(false);
        }
    }
}

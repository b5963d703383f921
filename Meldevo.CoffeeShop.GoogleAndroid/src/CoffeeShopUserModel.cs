/*
 * User data sent to and received from the web service, adding profile fields to the shared
 * UserModel. Auth and Register post the whole model to their endpoints and return the server's
 * reply as a new model. ConfigureAwait(false) keeps these methods' own continuations from
 * capturing the UI context.
 */
using System;
using System.Threading.Tasks;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
    public sealed class CoffeeShopUserModel : UserModel
    {
        public int Gender { get; set; }

        public int SecretQuestionId { get; set; }

        public string SecretAnswer { get; set; }

        public DateTime? BirthDate { get; set; }

        public string City { get; set; }

        public int MetroId { get;set; }

        public int ProfessionId { get; set; }

        public bool Childrens { get; set; }

        /// <summary>
        /// Read from LocalSettings on every access instead of being stored, so it always reflects
        /// the current setting.
        /// </summary>
        public int CompanyID => LocalSettings.CompanyId;

        public bool Spam { get; set; }

        public bool Kupon { get; set; }

        public bool HasCard { get; set; }

        public string App => "NotissAndroid";

        public async Task<CoffeeShopUserModel> Auth()
        {
            return await WebServiceAsyncAwait<CoffeeShopUserModel>.Post("User/CheckAuthorization", this).ConfigureAwait(false);
        }

        public async Task<CoffeeShopUserModel> Register()
        {
            return await WebServiceAsyncAwait<CoffeeShopUserModel>.Post("User/Register", this).ConfigureAwait(false);
        }
    }
}

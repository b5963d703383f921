/*
 * Holds a user's profile and auth data, serialized with Newtonsoft.Json, and registers the user by
 * posting the whole object to the User/Register endpoint. The expiry date of the auth code is
 * computed lazily from the AuthCodeExpiresAt millisecond offset on first read and then cached in a
 * private field. Login state is derived solely from whether a token is present.
 */
using System;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Meldevo.Core {
    public class UserModel : AuthUserModel {
        #region Constants
        protected const string ApiRegisterUrl = "User/Register";
        #endregion

        [JsonIgnore]
        private DateTime _authCodeExpiresDate;
        [JsonProperty("BirthDate", NullValueHandling = NullValueHandling.Ignore)]
        public DateTime DateOfBirth { get; set; }

        public long AuthCodeExpiresAt { get; set; }
        [JsonIgnore]
        public DateTime AuthCodeExpiresDate {
            get {
                // A default DateTime marks the value as not yet computed; e.g. with
                // AuthCodeExpiresAt = 60000 and a first read at 12:00:00, the result is 12:01:00
                // local time, measured from that read and then cached.
                if(_authCodeExpiresDate == new DateTime()) {
                    _authCodeExpiresDate =
                        DateTime.Now.ToLocalTime()
                                    .AddMilliseconds(AuthCodeExpiresAt)
                                    .ToLocalTime();
                }
                return _authCodeExpiresDate;
            }
            set {
                _authCodeExpiresDate = value;
            }
        }
        public string Token { get; set; }
        public string MobileCode { get; set; }
        public string Name { get; set; }
        public string Surname { get; set; }
        public string Middlename { get; set; }
        public string CompanyName { get; set; }
        public int Gender { get; set; }
        public int UserType { get; set; }
        public string PersonalMobile { get; set; }
        public string UserId { get; set; }
        public string Phone { get; set; }
        public int? Discount { get; set; }
        public AddressModel LongAddress { get; set; }
        public string DiscountCard { get; set; }
        public string DiscountOwnersName { get; set; }
        public UserDiscountCard DiscountCardInfo { get; set; }
        public string Address { get; set; }
        public bool IsUserLoggedIn {
            get {
                // Null or empty Token counts as logged out.
                return !string.IsNullOrEmpty(Token);
            }
        }
        public int? NotificationType { get; set; }

        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public UserModel() {
            // Keeping the default value makes the first read of AuthCodeExpiresDate compute it
            // from AuthCodeExpiresAt.
            AuthCodeExpiresDate = new DateTime();
        }

        /// <summary>
        /// Конструктор, в котором указыватся токен доступа и имя клиента
        /// </summary>
        /// <param name="token">Токен доступа</param>
        /// <param name="name">Имя клиента</param>
        public UserModel(string token, string name) {
            Token = token;
            Name = name;
            AuthCodeExpiresDate = new DateTime();
        }

        /// <summary>
        /// Регистрация пользователя
        /// </summary>
        /// <returns>Возвращает информацию о пользователе и
        /// токен доступа для возможности повторной регистрации</returns>
        public async Task<UserModel> Register() {
            // The continuation is not bound to the caller's context; the server's reply is
            // returned as a separate object, and this instance is left unchanged.
            var user = await WebServiceAsyncAwait<UserModel>.Post(ApiRegisterUrl,
                this,
                null,
                false,
                true).ConfigureAwait(false);
            return user;
        }
    }
}

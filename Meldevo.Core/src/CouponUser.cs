namespace Meldevo.Core
{
    /// <summary>
    /// MQ клиента
    /// </summary>
    public class CouponUser
    {
        /// <summary>
        /// ФИО
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Телефон
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// Email
        /// </summary>
        public string Email { get; set; }
    }
}

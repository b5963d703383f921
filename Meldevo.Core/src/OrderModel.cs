namespace Meldevo.Core
{
    /// <summary>
    /// The service's answer to an order: its number and text, or an error message.
    /// </summary>
    public class OrderModel
    {
        public int OrderID { get; set; }

        public string OrderText { get; set; }

        public string ErrorMessage { get; set; }

        /// <summary>
        /// The discount the buyer has after this order, if the service gives one.
        /// </summary>
        public int? Discount { get; set; }
    }
}

namespace Meldevo.Core
{
    /// <summary>
    /// How an order is paid; the service sends the value as a number.
    /// </summary>
    public enum PaymentType
    {
    }
}

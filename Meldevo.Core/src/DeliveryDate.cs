namespace Meldevo.Core
{
    /// <summary>
    /// A date offered for delivery.
    /// </summary>
    public class DeliveryDate
    {
    }
}

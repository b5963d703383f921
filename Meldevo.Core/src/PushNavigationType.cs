namespace Meldevo.Core
{
    /// <summary>
    /// Where a push message leads when opened; PushNavigationSettings.DestinationID names the
    /// target. Sent by the service as a number.
    /// </summary>
    public enum PushNavigationType
    {
        Product = 1
    }
}

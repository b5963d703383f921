namespace Meldevo.Core
{
    /// <summary>
    /// How near a beacon is; sent by the service as a number.
    /// </summary>
    public enum Proximity
    {
    }
}

namespace Meldevo.Core
{
    /// <summary>
    /// The last known position of the device.
    /// </summary>
    public class Coordinates
    {
        public double Latitude { get; set; }

        public double Longtitude { get; set; }
    }
}

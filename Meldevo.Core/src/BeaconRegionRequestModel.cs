namespace Meldevo.Core
{
    /// <summary>
    /// Body of the beacon list request: the company, region and where the device is.
    /// </summary>
    public class BeaconRegionRequestModel
    {
        public int CompanyId { get; set; }

        public int RegionId { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }
    }
}

/*
 * Holds the identity of an iBeacon region: a UUID string, 16-bit major and minor numbers, and a
 * separate BeaconID string. It is a plain data object with no validation, defaulting to null
 * strings and zero numbers.
 */
namespace Meldevo.Core
{
    public class iBeaconRegionModel
    {
        private string _uuid;
        public string UUID 
        {
            get { return _uuid; }
            set { _uuid = value; }
        }
        /// <summary>
        /// ushort matches the 0 to 65535 range that iBeacon allows for major and minor values.
        /// </summary>
        private ushort _major;
        public ushort Major 
        {
            get { return _major; }
            set { _major = value; }
        }
        private ushort _minor;
        public ushort Minor 
        {
            get { return _minor; }
            set { _minor = value; }
        }
        private string _beaconId;
        public string BeaconID
        {
            get { return _beaconId; }
            set { _beaconId = value; }
        }
    }
}

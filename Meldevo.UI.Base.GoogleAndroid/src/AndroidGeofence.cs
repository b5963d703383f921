using Android.Gms.Location;

namespace Meldevo.UI.Base.GoogleAndroid
{
    /// <summary>
    /// A circular geofence around a shop's location region; ToGeofence builds the Play services
    /// geofence, named by Id, that never expires.
    /// </summary>
    public class AndroidGeofence : Java.Lang.Object, Java.IO.ISerializable
    {
        public int Id { get; set; }
        public double Latitude { get; set; }
        public double Longtitude { get; set; }
        public float Radius { get; set; }
        public int TransitionType { get; set; }

        public IGeofence ToGeofence()
        {
            return new GeofenceBuilder()
                .SetRequestId(Id.ToString())
                .SetCircularRegion(Latitude, Longtitude, Radius)
                .SetExpirationDuration(Geofence.NeverExpire)
                .SetTransitionTypes(TransitionType)
                .Build();
        }
    }
}

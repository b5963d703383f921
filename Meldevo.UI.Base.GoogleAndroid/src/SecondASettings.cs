/*
 * Analytics settings whose tracking id is read from the second_analytics_id string resource
 * through Context.
 */
using System;
using System.Text;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public sealed class SecondASettings : AnalyticsSettings
    {
        public override string TrackingId
        {
            get
            {
                return Context.GetString(Resource.String.second_analytics_id);
            }
        }
    }
}

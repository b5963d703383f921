/*
 * Lazily created singleton analytics tracker: the first Instance access constructs it and calls
 * Init once. Its settings, a fresh SecondASettings on each read, supply the second_analytics_id
 * tracking id.
 */
namespace Meldevo.UI.Base.GoogleAndroid
{
    public sealed class SecondGAnalytic : AppGAnalytic
    {
        static SecondGAnalytic _instance;

        public static SecondGAnalytic Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SecondGAnalytic();
                    _instance.Init();
                }
                return _instance;
            }
        }

        protected override AnalyticsSettings GASettings
        {
            get
            {
                return new SecondASettings();
            }
        }
    }
}

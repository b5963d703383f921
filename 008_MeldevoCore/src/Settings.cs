namespace Meldevo.Core
{
	public static class Settings
	{
        /// <summary>
        /// Relative service paths are appended to this directly, so it must end with a slash.
        /// </summary>
        public static string ApiUrl = "http://api.meldevo.com/";
		public static string SSLApiUrl = "https://api.meldevo.com/";
        
        public static readonly string NotConnected = "Нет связи с сервером!";
	}
}

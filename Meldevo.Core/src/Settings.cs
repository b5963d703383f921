/*
 * Process-wide configuration held in static fields, all of them mutable except NotConnected.
 * ApiUrl ends with a slash because picture and error-report links are appended to it directly.
 */
namespace Meldevo.Core
{
	public static class Settings
	{
        public static string ApiUrl = "http://api.meldevo.com/";
		public static string SSLApiUrl = "https://api.meldevo.com/";

		/// <summary>
		/// Mailer's SMTP account; the server defaults to this machine.
		/// </summary>
		public static string MailSmtp = "127.0.0.1";
		public static int MailSmtpPort = 25;
		public static string MailFromAddress = "noreply@localhost";
		public static string MailPassword = "";
		public static string MailFromTitle = "Meldevo";
		public static string MailToAddress = "feedback@localhost";
        
        public static readonly string NotConnected = "Нет связи с сервером!";
	}
}

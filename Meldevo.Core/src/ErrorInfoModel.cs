using Newtonsoft.Json;
using Meldevo.Core.Webservices;
using System;

namespace Meldevo.Core
{
	public class ErrorInfoModel
	{
		public String Message { set; get; }
		public String StackTrace { set; get; }
		public String DeviceName { set; get; }
		public String FromScreen { set; get; }
		public String ToScreen { set; get; }
		public Boolean IsDebug { set; get; }
		public String AppName {set; get;}
		public String AppVersion { set; get; }

		/// <summary>
		/// Posts to the absolute appstat address on Settings.ApiUrl. Every exception from the call
		/// is caught, so reporting never throws to the caller.
		/// </summary>
		public static void Send(ErrorInfoModel model)
		{
			try
			{
				WebService.PostMethod (Settings.ApiUrl + "appstat/logerror", model);
			}
			catch(Exception) {
			}
		}
	}
}

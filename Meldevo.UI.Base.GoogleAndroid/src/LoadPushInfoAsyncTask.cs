/*
 * Loads the details of a push message on a background thread, then hands them to the
 * PushHandlerService to build the notification. When the push navigates to a product, that product
 * is also fetched and saved in internal storage under ProductKey before the notification is made.
 * PushInfoUtils reports whether a push lacks navigation settings at any level.
 */
using System;
using Android.OS;
using Newtonsoft.Json;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class LoadPushInfoAsyncTask : AsyncTask
    {
        private string _id;
        private string _title;
        private string _desc;
        private PushHandlerService _receiver;

        public LoadPushInfoAsyncTask(string title, string desc, string id, PushHandlerService receiver)
        {
            _id = id;
            _title = title;
            _desc = desc;
            _receiver = receiver;
        }

        protected override Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params)
        {
            // This method runs off the UI thread, so blocking on Result here waits for the request
            // without freezing the interface.
            PushInfo pushInfo = PushModel.GetPushInfo(_id).Result;
            if (!PushInfoUtils.IsEmptyNavSettins(pushInfo) && pushInfo.Settings.NavigationSettings.Type == PushNavigationType.Product)
            {
                var product = ProductModel.GetProductAsync(pushInfo.Settings.NavigationSettings.DestinationID, 
                        LocalSettings.CompanyId, LocalSettings.Region(_receiver).Id).Result;
                InternalStorage.Save(AppConst.ProductKey, _receiver, product);
            }
            // The push info crosses to OnPostExecute as a JSON string, because the task passes
            // Java objects between its two steps.
            return JsonHelper.Serialize(pushInfo);
        }

        protected override void OnPostExecute(Java.Lang.Object result)
        {
            base.OnPostExecute(result);
            // Runs on the UI thread after DoInBackground returns.
            PushInfo pushInfo = JsonHelper.Deserialize<PushInfo>(result.ToString());
            _receiver.CreateNotification(_title, _desc, _id, pushInfo);
        }
    }

    public static class PushInfoUtils
    {
        public static bool IsEmptyNavSettins(PushInfo pushInfo)
        {
            // True when the push info, its Settings or its NavigationSettings is null.
            return pushInfo == null || pushInfo.Settings == null || pushInfo.Settings.NavigationSettings == null;
        }
    }
}

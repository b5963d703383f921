/*
 * Startup screen for the app, shown as the launcher entry with the splash theme; all behaviour
 * comes from the base SplashActivity.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.UI.Base.GoogleAndroid;
using System.Xml.Serialization;
using Meldevo.Core;
using TinyIoC;
using Android.Gms.Maps;
using Meldevo.UI.Base;
using Android.Graphics;

namespace Meldevo.Garmero.GoogleAndroid
{
    /// <summary>
    /// NoHistory removes the splash from the back stack, so Back does not return to it.
    /// </summary>
    [Activity(
         MainLauncher = true,         
         Theme = "@style/Theme.Splash",
         NoHistory = true)]
    public class GarmeroSplashActivity : Meldevo.UI.Base.GoogleAndroid.SplashActivity
    {
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Views;
using Android.Widget;
using Meldevo.Tests.Server;
using Xunit;

namespace Meldevo.Tests.Apps
{
    /// <summary>
    /// An app booted in the host against the shop server stand-in (started for the test class on a free loopback
    /// port), with a fresh data folder; Restart boots it again over the same folder, as a person reopening it.
    /// </summary>
    public abstract class AppSession : IClassFixture<ShopServerFixture>, IDisposable
    {
        static AppSession()
        {
            // The test thread, the app's UI thread and the in-process server share one machine: enough pool threads
            // from the start that an answer does not wait seconds for a new one.
            ThreadPool.SetMinThreads(Math.Max(32, Environment.ProcessorCount * 4), 32);
        }

        protected AppSession(ShopServerFixture server, Assembly app)
        {
            Server = server;
            App = app;
            DataDir = Path.Combine(Path.GetTempPath(), "meldevo-app-tests", Guid.NewGuid().ToString("N"));
            AndroidHost.Boot(App, DataDir);
            AndroidHost.WaitIdle();
            Opened();
        }

        /// <summary>What the person does first on each start (the app's own session may say).</summary>
        protected virtual void Opened()
        {
        }

        protected ShopServerFixture Server { get; }

        protected Assembly App { get; }

        protected string DataDir { get; }

        protected void Restart()
        {
            AndroidHost.Boot(App, DataDir);
            AndroidHost.WaitIdle();
            Opened();
        }

        protected static string Shown(string id) => AndroidHost.Find<TextView>(id).Text;

        /// <summary>Waits for the screen of type T (a screen opened from a worker thread comes a moment later).</summary>
        protected static T Current<T>() where T : Activity
        {
            Assert.True(AndroidHost.WaitUntil(() => AndroidHost.CurrentActivity is T), "on " + AndroidHost.CurrentActivity?.GetType().Name);
            return (T)AndroidHost.CurrentActivity;
        }

        static IEnumerable<string> Texts(View v) =>
            v.Visibility != ViewStates.Visible ? Enumerable.Empty<string>()
            : v is TextView t ? new[] { t.Text }
            : v is ViewGroup g ? Enumerable.Range(0, g.ChildCount).SelectMany(i => Texts(g.GetChildAt(i))) : Enumerable.Empty<string>();

        /// <summary>The rows a list or grid shows (or the children of a panel), each as its texts joined by " | ".</summary>
        protected static string[] Rows(string id) => AndroidHost.Run(() =>
        {
            var list = AndroidHost.Find<ViewGroup>(id);
            return Enumerable.Range(0, list.ChildCount).Select(i => string.Join(" | ", Texts(list.GetChildAt(i)).Where(x => !string.IsNullOrEmpty(x)))).ToArray();
        });

        public void Dispose()
        {
            AndroidHost.Shutdown();
            // The next boot is a new process: the app's container registrations and AutoMapper set-up go with this one.
            ((System.Collections.IDictionary)typeof(TinyIoC.TinyIoCContainer).GetField("_registrations", BindingFlags.NonPublic | BindingFlags.Instance)
                .GetValue(TinyIoC.TinyIoCContainer.Current)).Clear();
            AutoMapper.Mapper.Reset();
        }
    }

    /// <summary>
    /// Belvetra as a person uses it without an account: it opens on the login screen, and each start goes on
    /// "without registration".
    /// </summary>
    public abstract class BelvetraSession : AppSession
    {
        protected BelvetraSession(ShopServerFixture server) : base(server, typeof(Meldevo.Belvetra.Android.Resource).Assembly)
        {
        }

        protected override void Opened() => AndroidHost.Click("withoutLoginButton");
    }
}

// Stands in for a phone with the app installed, for a person at the console: starts an app in the Android
// stand-in (stubs/Android, AndroidHost) and passes it the commands typed, one a line.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.App;

namespace Meldevo.Launcher
{
    /// <summary>
    /// dotnet run --project stubs/Launcher -- &lt;App&gt; [--api http://127.0.0.1:5080/] [--data &lt;folder&gt;] [--layout &lt;name&gt;] [--play-services]
    /// Points the shop and payment addresses at the given server, starts the app, prints its screen, then runs
    /// one command a line from standard input (AndroidHost's commands: click, type, item, menu, dialog, back,
    /// location, scan, push, notification, ime, scroll, screen) and prints the screen after each; quit ends.
    /// App: Zenritor, CoffeeShop, Concept, Garmero, Telvatro, Belvetra, Multivarka, Controls, or an assembly name.
    /// --layout shows one layout of the app's parts in a plain activity instead of starting the app.
    /// --play-services: the phone has Google Play services (maps), which it otherwise lacks.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: <App> [--api http://127.0.0.1:5080/] [--data <folder>] [--layout <name>] [--play-services]");
                return 2;
            }
            var api = "http://127.0.0.1:5080/";
            string data = null, layout = null;
            var playServices = false;
            for (var i = 1; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--api": api = args[++i]; break;
                    case "--data": data = args[++i]; break;
                    case "--layout": layout = args[++i]; break;
                    case "--play-services": playServices = true; break;
                }
            }
            if (!api.EndsWith("/")) api += "/";
            Meldevo.Core.Settings.ApiUrl = api;
            Meldevo.Core.Settings.SSLApiUrl = api;
            Meldevo.PayOnline.PayOnlineSettings.Host = api;

            var app = Load(args[0]);
            if (app == null)
            {
                Console.Error.WriteLine("'" + args[0] + "' is not built: dotnet build the app's project (or Meldevo.sln) first");
                return 2;
            }

            AndroidHost.Boot(app, data, launch: layout == null);
            AndroidHost.PlayServicesInstalled = playServices;
            if (layout != null) AndroidHost.Execute("screen");
            if (layout != null) AndroidHost.ShowLayout(layout);
            Console.Write(AndroidHost.Execute("screen"));
            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
                if (line.Trim().Length == 0) continue;
                Console.WriteLine("> " + line.Trim());
                Console.Write(AndroidHost.Execute(line));
            }
            AndroidHost.Shutdown();
            return 0;
        }

        /// <summary>The parts the launcher knows: name, assembly, folder. An app is loaded from the launcher's own output if
        /// it is referenced there, else from its folder's build output, with its libraries and Resources beside it.</summary>
        static readonly (string name, string assembly, string folder)[] Parts =
        {
            ("Zenritor", "Meldevo.Zenritor.GoogleAndroid", "Meldevo.Zenritor.GoogleAndroid"),
            ("CoffeeShop", "Meldevo.CoffeeShop.GoogleAndroid", "Meldevo.CoffeeShop.GoogleAndroid"),
            ("Concept", "Meldevo.Concept.GoogleAndroid", "Meldevo.Concept.GoogleAndroid"),
            ("Belvetra", "Meldevo.Belvetra.Android", "Meldevo.Belvetra.Android"),
            ("Garmero", "Meldevo.Garmero.GoogleAndroid", "Meldevo.Garmero.GoogleAndroid"),
            ("Multivarka", "Meldevo.Multivarka.GoogleAndroid", "Meldevo.Multivarka.GoogleAndroid"),
            ("Telvatro", "Meldevo.Telvatro.GoogleAndroid", "Meldevo.Telvatro.GoogleAndroid"),
            ("UIBase", "Meldevo.UI.Base.GoogleAndroid", "Meldevo.UI.Base.GoogleAndroid"),
            ("Controls", "Meldevo.Controls.GoogleAndroid", "Meldevo.Controls.GoogleAndroid"),
        };

        static Assembly Load(string name)
        {
            var part = Parts.FirstOrDefault(p => string.Equals(p.name, name, StringComparison.OrdinalIgnoreCase) || p.assembly == name);
            var assembly = part.assembly ?? name;
            try
            {
                return Assembly.Load(assembly);
            }
            catch (FileNotFoundException)
            {
            }
            var root = AppContext.BaseDirectory;
            while (root != null && !File.Exists(Path.Combine(root, "Meldevo.sln"))) root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            if (root == null || part.folder == null) return null;
            var built = Directory.Exists(Path.Combine(root, part.folder, "bin"))
                ? Directory.GetFiles(Path.Combine(root, part.folder, "bin"), assembly + ".dll", SearchOption.AllDirectories).OrderByDescending(File.GetLastWriteTimeUtc).FirstOrDefault()
                : null;
            return built == null ? null : Assembly.LoadFrom(built);
        }
    }
}

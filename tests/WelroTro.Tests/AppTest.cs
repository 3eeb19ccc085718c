/*
 * Gives every test its own server replacement on a fresh port, a deleted app database and cleared
 * app statics. Only after that does it create a new device, so the app starts as in a new process.
 * Run feeds commands to the device one by one and returns the screen after the last. Login and
 * Dokument build on it for the common password login and for reading a document handed to a
 * viewer. Parallel runs are switched off because the endpoint variable, the database file and the
 * statics are all process-wide.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Device;
using WelroTro.Classes;
using WelroTro.Server;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WelroTro.Tests
{
    /// <summary>Each test: a fresh server replacement, an empty app database, the app's static state as at process start, and a new device.</summary>
    public abstract class AppTest : IDisposable
    {
        /// <summary>
        /// Starts somewhere in 18600..19599 (or lower if TickCount has wrapped negative) so that
        /// separate test runs tend to use different ports. Each fixture then takes the next number
        /// through Interlocked.Increment.
        /// </summary>
        private static int port = 18600 + Environment.TickCount % 1000;
        /// <summary>
        /// The field initializer runs before the constructor body, so the server exists when Start
        /// is called.
        /// </summary>
        protected readonly WebServiceReplacement Server = new WebServiceReplacement(Interlocked.Increment(ref port));
        protected Device Device;

        protected AppTest()
        {
            Server.Start();
            // The app reads the endpoint from this variable, which has to be set before the device
            // starts the app.
            Environment.SetEnvironmentVariable("WELROTRO_ENDPOINT", Server.Url);
            // File.Delete does nothing when the file is missing, so the first test runs too.
            File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "WelroTro.sqlite"));
            foreach (var type in new[] { typeof(clsVariableNamen), typeof(clsDriverFunktionen), typeof(clsVehicleFunktionen) })
            {
                // Public static properties go back to their type's default (a new zero struct or
                // null), so one test's login or vehicle choice never carries into the next.
                foreach (var p in type.GetProperties(BindingFlags.Static | BindingFlags.Public)) p.SetValue(null, p.PropertyType.IsValueType ? Activator.CreateInstance(p.PropertyType) : null);
                foreach (var f in type.GetFields(BindingFlags.Static | BindingFlags.Public)) f.SetValue(null, null);
            }
            // Created last, after the server, endpoint, database and statics are all reset.
            Device = new Device(typeof(MainActivity).Assembly);
        }

        protected string Run(params string[] commands)
        {
            // With no commands the result is an empty string.
            string screen = "";
            foreach (var command in commands) screen = Device.Befehl(command);
            return screen;
        }

        protected string Login(string user = "max") => Run("type txtCompany WelroTro", "type txtUser " + user, "type txtPassword geheim", "click btnAnmelden");

        /// <summary>What a viewer reads through the app's FileProvider for a content Uri it was handed.</summary>
        protected static string Dokument(Android.Net.Uri uri)
        {
            // The prefix assertion ensures the app handed out a FileProvider Uri for its documents
            // path and not a raw file path. The file is then read by name from the same personal
            // folder the app writes to.
            Assert.StartsWith("content://eu.welrotro.welrotro.fileprovider/dokumente/", uri.ToString());
            return File.ReadAllText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), Path.GetFileName(uri.Path)));
        }

        /// <summary>
        /// Only the server is released; the database and temp files stay until the next test's
        /// constructor.
        /// </summary>
        public void Dispose() => Server.Dispose();
    }
}

// The text "device": a stand-in for the phone that runs the app. It reads the app's [Activity] attributes, starts the
// MainLauncher activity, runs one UI thread (a SynchronizationContext that awaits and RunOnUiThread come back to),
// shows the screen as text and takes typed commands (see README). Tests use the same class.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Android.Device
{
    public interface IListe { IList<View> Zeilen { get; } }

    public class Device : SynchronizationContext
    {
        public static Device Current { get; private set; }
        public static Assembly App { get; private set; }
        public static XDocument Manifest => XDocument.Load(App.GetManifestResourceStream("AndroidManifest.xml"));
        public static Dictionary<string, string> Strings => XDocument.Load(App.GetManifestResourceStream("strings.xml")).Root.Elements("string").ToDictionary(e => (string)e.Attribute("name"), e => e.Value);
        public static XDocument Layout(int id) => XDocument.Load(App.GetManifestResourceStream(Name("Layout", id) + ".xml"));
        private static FieldInfo[] Felder(string art) => App.GetTypes().First(t => t.Name == "Resource" && t.GetNestedType("Id") != null).GetNestedType(art).GetFields();
        public static string Name(string art, int id) => Felder(art).First(f => (int)f.GetValue(null) == id).Name;
        public static int Wert(string art, string name) => (int)Felder(art).First(f => f.Name == name).GetValue(null);

        private readonly BlockingCollection<Action> warteschlange = new BlockingCollection<Action>();
        private int offen;
        private readonly StringBuilder ausgabe = new StringBuilder();
        private (Activity Von, int Code)? anfrage;
        public readonly List<Activity> Stapel = new List<Activity>();
        public readonly List<Intent> Fremde = new List<Intent>();
        public readonly Dictionary<string, List<Dictionary<string, string>>> ContentProvider = new Dictionary<string, List<Dictionary<string, string>>>();
        public Android.Locations.Location Standort { get; set; }
        public string Token { get; } = "geraet-" + Guid.NewGuid().ToString("N");
        public bool Beendet { get; private set; }

        public Device(Assembly app) { App = app; Current = this; }

        public static void Main(string[] args)
        {
            var device = new Device(Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WelroTro.dll")));
            Console.Write(device.Start());
            string zeile;
            while (!device.Beendet && (zeile = Console.ReadLine()) != null && zeile.Trim() != "quit")
                if (zeile.Trim() != "") Console.Write(device.Befehl(zeile));
        }

        public string Start(Intent intent = null)
        {
            var typ = App.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            return Ausfuehren(() => StarteActivity(intent ?? new Intent(Application.Context, typ)));
        }

        public string Befehl(string zeile)
        {
            var teile = zeile.Trim().Split(new[] { ' ' }, 3);
            string Teil(int i) => teile.Length > i ? teile[i] : "";
            return Ausfuehren(() =>
            {
                switch (teile[0])
                {
                    case "screen": break;
                    case "type":
                        var feld = Finde(Teil(1), -1);
                        if (feld is NumberPicker picker) picker.Value = int.Parse(Teil(2));
                        else ((EditText)feld).Text = Teil(2);
                        break;
                    case "click": Finde(Teil(1), teile.Length > 2 ? int.Parse(Teil(2)) : -1).PerformClick(); break;
                    case "back": Oben?.OnBackPressed(); break;
                    case "alert":
                        var alert = Oben?.Dialoge.OfType<AndroidX.AppCompat.App.AlertDialog>().LastOrDefault() ?? throw new ArgumentException("no alert is shown");
                        var knopf = alert.Knoepfe.First(k => k.Text == zeile.Trim().Substring(6).Trim());
                        alert.Dismiss();
                        knopf.Aktion?.Invoke(alert, new DialogClickEventArgs());
                        break;
                    case "nfc":
                        var ziel = App.GetTypes().First(t => t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(Android.Nfc.NfcAdapter.ActionNdefDiscovered)));
                        var filter = ziel.GetCustomAttribute<IntentFilterAttribute>();
                        var intent = new Intent(Application.Context, ziel) { Action = Android.Nfc.NfcAdapter.ActionNdefDiscovered, Type = filter.DataMimeType };
                        intent.PutExtra(Android.Nfc.NfcAdapter.ExtraNdefMessages, new Android.OS.IParcelable[] { new Android.Nfc.NdefMessage(new Android.Nfc.NdefRecord(Encoding.UTF8.GetBytes(zeile.Trim().Substring(4)))) });
                        StarteActivity(intent);
                        break;
                    case "astrata":
                        // The Astrata DriverLinc app: its msisdn row and a LOGGED_IN driver event; the driver then comes back to the app.
                        var a = zeile.Trim().Split(new[] { ' ' }, 6);
                        if (a.Length < 6) throw new ArgumentException("astrata MSISDN DRIVERID COMPANYID CARDID NAME");
                        const string astrata = "content://eu.astrata.add.providers.DriverLincProvider/";
                        ContentProvider[astrata + "msisdn"] = new List<Dictionary<string, string>> { new Dictionary<string, string> { ["value"] = a[1], ["live"] = "1" } };
                        if (!ContentProvider.ContainsKey(astrata + "driverlogevents")) ContentProvider[astrata + "driverlogevents"] = new List<Dictionary<string, string>>();
                        ContentProvider[astrata + "driverlogevents"].Add(new Dictionary<string, string> { ["DriverId"] = a[2], ["Event"] = "LOGGED_IN", ["CompanyId"] = a[3], ["DriverCardId"] = a[4], ["DriverName"] = a[5], ["Timestamp"] = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds().ToString() });
                        if (Oben != null) { Oben.Lebenszyklus("pause"); Oben.Lebenszyklus("restart"); }
                        break;
                    case "gps": Standort = new Android.Locations.Location { Latitude = double.Parse(Teil(1), System.Globalization.CultureInfo.InvariantCulture), Longitude = double.Parse(Teil(2), System.Globalization.CultureInfo.InvariantCulture) }; break;
                    case "photo":
                        var (von, code) = anfrage ?? throw new ArgumentException("the app has asked for no picture");
                        anfrage = null;
                        // As Android's camera for ActionImageCapture without EXTRA_OUTPUT: the picture as a Bitmap in the "data" extra, no Data.
                        var bild = File.ReadAllBytes(zeile.Trim().Substring(6).Trim());
                        var daten = new Intent("inline-data").PutExtra("data", Android.Graphics.BitmapFactory.DecodeByteArray(bild, 0, bild.Length));
                        von.Lebenszyklus("result", daten, code, Result.Ok);
                        break;
                    default: throw new ArgumentException("unknown command: " + teile[0]);
                }
            });
        }

        private Activity Oben => Stapel.LastOrDefault();

        private string Ausfuehren(Action befehl)
        {
            var vorher = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(this);
            ausgabe.Clear();
            try
            {
                if (Beendet) return "device: the app has ended\n";
                try { befehl(); } catch (ArgumentException e) { Zeige("device: " + e.Message); } catch (InvalidCastException) { Zeige("device: that view can't take this"); }
                while (!Beendet)
                {
                    if (!warteschlange.TryTake(out var aktion) && (Volatile.Read(ref offen) == 0 || !warteschlange.TryTake(out aktion, 60000))) break;
                    try { aktion(); }
                    catch (Exception e) { Zeige("device: the app crashed: " + e); Beenden(); }
                }
                if (Beendet) Zeige("device: the app has ended");
                else Bildschirm();
                return ausgabe.ToString();
            }
            finally { SynchronizationContext.SetSynchronizationContext(vorher); }
        }

        /// <summary>
        /// Unlike the base SynchronizationContext, which hands a posted callback to the thread
        /// pool, Post only queues it, and Ausfuehren runs the queue on the thread that called Start
        /// or Befehl, so await continuations come back there.
        /// </summary>
        public override void Post(SendOrPostCallback d, object state) => warteschlange.Add(() => d(state));
        public void Post(Action aktion) => warteschlange.Add(aktion);
        public override void Send(SendOrPostCallback d, object state) => d(state);
        /// <summary>
        /// The base class does nothing in OperationStarted and OperationCompleted; here they count
        /// open operations, and while the count is above zero Ausfuehren waits up to 60 seconds for
        /// each further post before it shows the screen.
        /// </summary>
        public override void OperationStarted() => Interlocked.Increment(ref offen);
        public override void OperationCompleted() => Interlocked.Decrement(ref offen);

        public void Zeige(string zeile) => ausgabe.Append(zeile).Append('\n');
        public void Beenden() => Beendet = true;

        public void StarteActivity(Intent intent, Activity von = null, int code = -1)
        {
            // An intent that names no Activity type of the app is recorded in Fremde and printed,
            // and never throws ActivityNotFoundException as Android does when nothing handles it;
            // with a caller and a non-negative code, the next photo command answers it.
            if (intent.Ziel == null || !typeof(Activity).IsAssignableFrom(intent.Ziel))
            {
                Fremde.Add(intent);
                Zeige("intent: " + intent);
                if (von != null && code >= 0) anfrage = (von, code);
                return;
            }
            Post(() =>
            {
                Oben?.Lebenszyklus("pause");
                var activity = (Activity)Activator.CreateInstance(intent.Ziel);
                activity.Intent = intent;
                Stapel.Add(activity);
                activity.Lebenszyklus("create");
            });
        }

        public void Beende(Activity activity)
        {
            // IsFinishing is set at once but the removal runs later from the queue; a second call
            // finds the activity gone and does nothing, and removing the last one ends the device,
            // whereas Android keeps the process.
            activity.IsFinishing = true;
            Post(() =>
            {
                bool oben = Oben == activity;
                if (!Stapel.Remove(activity)) return;
                activity.Lebenszyklus("destroy");
                if (Stapel.Count == 0) { Beenden(); return; }
                if (oben) Oben.Lebenszyklus("restart");
            });
        }

        public void ZeigeDialog(Activity activity, object dialog)
        {
            activity.Dialoge.Add(dialog);
            (dialog as AndroidX.Fragment.App.DialogFragment)?.Erzeuge(activity);
        }

        private static bool Sichtbar(View v) => v.Visibility == ViewStates.Visible;

        private View Finde(string id, int zeile)
        {
            var a = Oben ?? throw new ArgumentException("no activity is shown");
            if (a.Dialoge.LastOrDefault() is AndroidX.AppCompat.App.AlertDialog) throw new ArgumentException("an alert is shown: answer it with 'alert BUTTON'");
            var wurzel = (a.Dialoge.LastOrDefault() as AndroidX.Fragment.App.DialogFragment)?.Inhalt ?? a.Inhalt;
            int nummer = Felder("Id").Any(f => f.Name == id) ? Wert("Id", id) : throw new ArgumentException("no view id " + id);
            return Suche(wurzel, nummer, zeile) ?? throw new ArgumentException($"no visible view {id}" + (zeile >= 0 ? " in row " + zeile : ""));
        }

        private static View Suche(View v, int id, int zeile)
        {
            if (v == null || !Sichtbar(v)) return null;
            if (v.Id == id && zeile < 0) return v;
            if (v is IListe liste)
                return zeile >= 0 && zeile < liste.Zeilen.Count ? Suche(liste.Zeilen[zeile], id, -1) : null;
            return v.Kinder.Select(k => Suche(k, id, zeile)).FirstOrDefault(k => k != null);
        }

        private void Bildschirm()
        {
            var a = Oben;
            if (a == null) return;
            Zeige(a.GetType().Name + (a.Title != null ? " \"" + a.Title + "\"" : ""));
            Zeichne(a.Inhalt, "  ");
            foreach (var d in a.Dialoge)
            {
                if (d is AndroidX.AppCompat.App.AlertDialog alert)
                    Zeige($"alert \"{alert.Titel}\" \"{alert.Nachricht}\" " + string.Join(" ", alert.Knoepfe.Select(k => "[" + k.Text + "]")));
                else { Zeige("dialog " + d.GetType().Name); Zeichne(((AndroidX.Fragment.App.DialogFragment)d).Inhalt, "  "); }
            }
        }

        private void Zeichne(View v, string einzug)
        {
            if (v == null || !Sichtbar(v)) return;
            string text = v is TextView t ? t.Text : v is ImageButton b ? b.Text : null;
            if (v is CompoundButton c && c.Checked) text = "[x] " + text;
            if (v is NumberPicker p) text = $"{p.Value} ({p.MinValue}..{p.MaxValue})";
            if (v is ImageView r && r.Ressource != 0) text = $"[{Name("Drawable", r.Ressource)}]";
            if (v is ImageView i && i.Bild != null) text = (text != null ? text + " " : "") + $"[picture {i.Bild.Bytes.Length} bytes]";
            if (v.Id != 0 || !string.IsNullOrEmpty(text))
                Zeige(einzug + (v.Id != 0 ? Name("Id", v.Id) : "-") + " " + v.GetType().Name + (text != null ? " \"" + text.Replace("\n", "\\n") + "\"" : ""));
            if (v is IListe liste)
                for (int n = 0; n < liste.Zeilen.Count; n++) { Zeige(einzug + "  #" + n); Zeichne(liste.Zeilen[n], einzug + "    "); }
            else foreach (var k in v.Kinder) Zeichne(k, einzug + "  ");
        }
    }
}

// Stand-in for the Android host (Mono.Android): Context, Intent, Bundle, resources, package info, Uri, NFC, OS,
// graphics and Java base types, in the plainest form that lets the app's code run on the text device (Device.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;


namespace Java.Lang
{
    public class Object : IDisposable { public void Dispose() { } }
    public class Exception : System.Exception { public Exception(string message = null) : base(message) { } }
}
namespace Java.Util { public class Locale { public static Locale Default { get; } = new Locale(); public string Language => System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName; } }
namespace Java.IO { public class File { public File(string path) { AbsolutePath = path; } public string AbsolutePath { get; } } }

namespace Android.Runtime
{
    public static class ResourceIdManager { public static void UpdateIdValues() { } }
    [AttributeUsage(AttributeTargets.All)] public class GeneratedEnumAttribute : Attribute { }
}

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string ReadPhoneNumbers = "android.permission.READ_PHONE_NUMBERS", PostNotifications = "android.permission.POST_NOTIFICATIONS",
                AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION", Camera = "android.permission.CAMERA";
        }
    }
}

namespace Android.OS
{
    public class Bundle : Java.Lang.Object
    {
        internal readonly Dictionary<string, object> Werte = new Dictionary<string, object>();
        internal T Get<T>(string key, T standard = default) => Werte.TryGetValue(key, out var w) && w is T t ? t : standard;
        public void PutString(string key, string value) => Werte[key] = value;
        public string GetString(string key) => Get<string>(key);
        public void PutInt(string key, int value) => Werte[key] = value;
        public int GetInt(string key) => Get<int>(key);
        public void PutBoolean(string key, bool value) => Werte[key] = value;
        public bool GetBoolean(string key) => Get<bool>(key);
        public void PutByteArray(string key, byte[] value) => Werte[key] = value;
        public byte[] GetByteArray(string key) => Get<byte[]>(key);
    }
    public interface IParcelable { }
    public static class Process
    {
        /// <summary>
        /// MyPid always gives 4711 in this stub, unlike Android, which gives the running process's
        /// id, so KillProcess ends the device only for that number.
        /// </summary>
        public static int MyPid() => 4711;
        public static void KillProcess(int pid) { if (pid == MyPid()) Android.Device.Device.Current?.Beenden(); }
    }
    public enum BuildVersionCodes { Lollipop = 21, M = 23, O = 26, Tiramisu = 33 }
    public static class Build { public static class VERSION { public static BuildVersionCodes SdkInt => BuildVersionCodes.Tiramisu; } }
}

namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
        private readonly string text;
        private Uri(string text) { this.text = text; }
        public static Uri Parse(string text) => new Uri(text);
        public string Path => new System.Uri(text).AbsolutePath;
        public override string ToString() => text;
    }
}

namespace Android.Content
{
    public enum ActivityFlags { SingleTop = 0x20000000, NewTask = 0x10000000, ClearTop = 0x4000000, GrantReadUriPermission = 1, NoHistory = 0x40000000, ClearTask = 0x8000 }

    public class ActivityNotFoundException : Java.Lang.Exception { public ActivityNotFoundException(string message) : base(message) { } }

    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW", ActionGetContent = "android.intent.action.GET_CONTENT", CategoryDefault = "android.intent.category.DEFAULT";
        public Intent(string action, Android.Net.Uri uri = null) { Action = action; Data = uri; }
        public Intent(Context context, Type type) { Ziel = type; }
        public Type Ziel { get; }
        public string Action { get; set; }
        public Android.Net.Uri Data { get; set; }
        public string Type { get; set; }
        public string Package { get; private set; }
        public Android.OS.Bundle Extras { get; } = new Android.OS.Bundle();
        public Intent SetPackage(string package) { Package = package; return this; }
        /// <summary>
        /// AddFlags and SetFlags ignore their flags and return the intent unchanged, while Android
        /// stores the flags on the intent.
        /// </summary>
        public Intent AddFlags(ActivityFlags flags) => this;
        public Intent SetFlags(ActivityFlags flags) => this;
        public Intent SetDataAndType(Android.Net.Uri data, string type) { Data = data; Type = type; return this; }
        public Intent PutExtra(string name, object value) { Extras.Werte[name] = value; return this; }
        private T Get<T>(string name, T standard) => Extras.Get(name, standard);
        public string GetStringExtra(string name) => Get<string>(name, null);
        public bool GetBooleanExtra(string name, bool standard) => Get(name, standard);
        public int GetIntExtra(string name, int standard) => Get(name, standard);
        public Android.OS.IParcelable[] GetParcelableArrayExtra(string name) => Get<Android.OS.IParcelable[]>(name, null);
        public Java.Lang.Object GetParcelableExtra(string name) => Get<Java.Lang.Object>(name, null);
        public override string ToString() => $"{Action} {Data} {Type} {Package}".Replace("  ", " ").Trim();
    }

    public class Context : Java.Lang.Object
    {
        public const string LayoutInflaterService = "layout_inflater", ActivityService = "activity", NfcService = "nfc", NotificationService = "notification", LocationService = "location", TelephonyService = "phone";
        public virtual Android.Content.Res.Resources Resources => Android.Content.Res.Resources.Instanz;
        public Context ApplicationContext => Android.App.Application.Context;
        public Context BaseContext => this;
        public string PackageName => Android.Device.Device.Manifest.Root.Attribute("package").Value;
        public Android.Content.PM.PackageManager PackageManager { get; } = new Android.Content.PM.PackageManager();
        public ContentResolver ContentResolver { get; } = new ContentResolver();
        public string GetString(int id) => Resources.GetString(id);
        /// <summary>
        /// Only the activity, location and layout inflater services are given here; any other name,
        /// NFC, notification and telephony included, gives null, where Android gives the service.
        /// </summary>
        public virtual object GetSystemService(string name) => name == ActivityService ? new Android.App.ActivityManager() : name == LocationService ? new Android.Locations.LocationManager() : name == LayoutInflaterService ? Android.Views.LayoutInflater.From(this) : (object)null;
        public virtual void StartActivity(Intent intent) => Android.Device.Device.Current.StarteActivity(intent);
        public Java.IO.File GetExternalFilesDir(string type) => new Java.IO.File(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal));
        public Java.IO.File FilesDir => GetExternalFilesDir(null);
        /// <summary>
        /// Every permission counts as granted in this stub, unlike Android, which checks what the
        /// user allowed.
        /// </summary>
        public Android.Content.PM.Permission CheckSelfPermission(string permission) => Android.Content.PM.Permission.Granted;
    }

    public class ContentResolver
    {
        /// <summary>
        /// Projection, selection, arguments and sort order are ignored: all rows registered under
        /// the exact Uri text come back, where a real provider would apply them.
        /// </summary>
        public Android.Database.ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
            => Android.Device.Device.Current.ContentProvider.TryGetValue(uri.ToString(), out var zeilen) ? new Android.Database.Cursor(zeilen) : null;
    }
}

namespace Android.Database
{
    public interface ICursor : IDisposable { bool MoveToFirst(); bool MoveToLast(); bool MoveToNext(); int GetInt(int index); long GetLong(int index); int GetColumnIndex(string name); string GetString(int index); int Count { get; } void Close(); }
    internal class Cursor : ICursor
    {
        private readonly List<Dictionary<string, string>> zeilen; private int pos = -1;
        public Cursor(List<Dictionary<string, string>> zeilen) { this.zeilen = zeilen; }
        public int Count => zeilen.Count;
        public bool MoveToFirst() { pos = 0; return Count > 0; }
        public bool MoveToNext() => ++pos < Count;
        public bool MoveToLast() { pos = Count - 1; return Count > 0; }
        public int GetInt(int index) => int.Parse(GetString(index));
        public long GetLong(int index) => long.Parse(GetString(index));
        public int GetColumnIndex(string name) => zeilen.SelectMany(z => z.Keys).Distinct().ToList().IndexOf(name);
        public string GetString(int index) { var name = zeilen.SelectMany(z => z.Keys).Distinct().ElementAtOrDefault(index); return name != null && zeilen[pos].TryGetValue(name, out var w) ? w : null; }
        public void Close() { }
        public void Dispose() { }
    }
}
namespace Android.Database.Sqlite { public class SQLiteException : Java.Lang.Exception { } }

namespace Android.Content.PM
{
    public enum ConfigChanges { Orientation = 0x80, ScreenSize = 0x400 }
    public enum Permission { Granted = 0, Denied = -1 }
    public enum ScreenOrientation { Portrait = 1 }
    public class PackageInfo { public string VersionName { get; set; } public int VersionCode { get; set; } }
    public class PackageManager
    {
        /// <summary>
        /// The package name and flags are ignored and the app's own manifest is read, whereas
        /// Android throws NameNotFoundException for a package that is not installed.
        /// </summary>
        public PackageInfo GetPackageInfo(string name, int flags)
        {
            XNamespace a = "http://schemas.android.com/apk/res/android";
            var m = Android.Device.Device.Manifest.Root;
            return new PackageInfo { VersionName = (string)m.Attribute(a + "versionName"), VersionCode = (int)m.Attribute(a + "versionCode") };
        }
    }
}

namespace Android.Content.Res
{
    public class Resources
    {
        internal static readonly Resources Instanz = new Resources();
        public string GetString(int id) => Android.Device.Device.Strings[Android.Device.Device.Name("String", id)];
        public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics();
    }
}

namespace Android.Util {
    public class DisplayMetrics { public float Xdpi => 160; }
    public enum DisplayMetricsDensity { Medium = 160 } public static class Log { public static int Debug(string tag, string msg) => 0; public static int Error(string tag, string msg) => 0; public static int Info(string tag, string msg) => 0; } }

namespace Android.Nfc
{
    public class NfcManager { }
    public class NfcAdapter
    {
        public const string ActionNdefDiscovered = "android.nfc.action.NDEF_DISCOVERED", ActionTagDiscovered = "android.nfc.action.TAG_DISCOVERED", ExtraNdefMessages = "android.nfc.extra.NDEF_MESSAGES";
        /// <summary>
        /// This always gives an enabled adapter, while Android gives null on a device without NFC;
        /// EnableForegroundDispatch does nothing here.
        /// </summary>
        public static NfcAdapter GetDefaultAdapter(Android.Content.Context context) => new NfcAdapter();
        public bool IsEnabled => true;
        public void EnableForegroundDispatch(Android.App.Activity activity, Android.App.PendingIntent intent, Android.Content.IntentFilter[] filters, string[][] techLists) { }
    }
    public class NdefRecord : Java.Lang.Object
    {
        private readonly byte[] payload;
        public NdefRecord(byte[] payload) { this.payload = payload; }
        public byte[] GetPayload() => payload;
    }
    public class NdefMessage : Java.Lang.Object, Android.OS.IParcelable
    {
        private readonly NdefRecord[] records;
        public NdefMessage(params NdefRecord[] records) { this.records = records; }
        public NdefRecord[] GetRecords() => records;
    }
}

namespace Android.Locations
{
    public class Location { public double Latitude { get; set; } public double Longitude { get; set; } }
    public class LocationManager
    {
        public const string GpsProvider = "gps", NetworkProvider = "network";
        public Location GetLastKnownLocation(string provider) => Android.Device.Device.Current.Standort;
    }
}

namespace Android.Graphics
{
    public class Bitmap : Java.Lang.Object, Android.OS.IParcelable
    {
        internal byte[] Bytes; public int Width => 1; public int Height => 1;
        public class CompressFormat { public static CompressFormat Jpeg { get; } = new CompressFormat(); }
        // The stand-in keeps the picture as its file's bytes; compressing writes them as they are.
        public bool Compress(CompressFormat format, int quality, System.IO.Stream stream) { stream.Write(Bytes, 0, Bytes.Length); return true; }
    }
    public static class BitmapFactory
    {
        /// <summary>
        /// Any non-empty bytes become a 1×1 Bitmap holding them; Android decodes the image and
        /// gives null for data it cannot decode.
        /// </summary>
        public static Bitmap DecodeByteArray(byte[] data, int offset, int length) => length == 0 ? null : new Bitmap { Bytes = data.Skip(offset).Take(length).ToArray() };
        public static Bitmap DecodeResource(Android.Content.Res.Resources res, int id) => new Bitmap { Bytes = new byte[0] };
    }
    public struct Color { public static Color Red, Green, Gray, Black, White, Transparent; public static Color ParseColor(string s) => new Color(); }
}

namespace Android.Provider
{
    public static class Settings { public const string ActionNfcSettings = "android.settings.NFC_SETTINGS", ActionLocationSourceSettings = "android.settings.LOCATION_SOURCE_SETTINGS"; }
    public static class MediaStore { public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE"; }
}
namespace Android.Content { public class IntentFilter { public IntentFilter(string action) { } } }
namespace AndroidX.Core.Content
{
    public static class ContextCompat { }
    // FileProvider: a content Uri for a file of the app's files folder, under the root "dokumente" of Resources/xml/file_paths.xml
    public static class FileProvider
    {
        /// <summary>
        /// The file's folder is dropped and only its name goes under dokumente, whereas Android's
        /// FileProvider checks that the file lies under a configured path and throws
        /// IllegalArgumentException if not.
        /// </summary>
        public static Android.Net.Uri GetUriForFile(Android.Content.Context context, string authority, Java.IO.File file)
            => Android.Net.Uri.Parse("content://" + authority + "/dokumente/" + System.IO.Path.GetFileName(file.AbsolutePath));
    }
}
namespace Java.Lang { public class NoClassDefFoundError : Exception { } }
namespace Plugin.Permissions
{
    public class PermissionsImplementation
    {
        public static PermissionsImplementation Current { get; } = new PermissionsImplementation();
        public void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults) { }
    }
}

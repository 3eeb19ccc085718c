// Stand-in for Android's activities, dialogs, fragments, notifications, Play services and Firebase (Android.App,
// AndroidX AppCompat/Fragment/Core, Android.Gms, Firebase): the members the app calls, run by the text device (Device.cs).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public bool Exported { get; set; }
        public bool NoHistory { get; set; }
        public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
        public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
    }
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) { Actions = actions; }
        public string[] Actions { get; }
        public string DataMimeType { get; set; }
        public string[] Categories { get; set; }
    }

    public class Application : Context { public static Context Context { get; } = new Application(); }

    public class Activity : Context
    {
        public Intent Intent { get; set; }
        public bool IsFinishing { get; internal set; }
        internal View Inhalt;
        internal readonly List<object> Dialoge = new List<object>();
        public string Title { get; set; }
        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnResume() { }
        protected virtual void OnRestart() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnDestroy() { }
        protected virtual void OnNewIntent(Intent intent) { }
        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults) { }
        public virtual void OnBackPressed() => Finish();
        public void SetContentView(int layout) => Inhalt = LayoutInflater.From(this).Inflate(layout, null);
        public View FindViewById(int id) => Inhalt?.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);
        public void Finish() => Android.Device.Device.Current.Beende(this);
        public void FinishAffinity() { foreach (var a in Android.Device.Device.Current.Stapel.ToArray()) a.Finish(); }
        public void RunOnUiThread(Action action) => Android.Device.Device.Current.Post(action);
        public void StartActivityForResult(Intent intent, int requestCode) => Android.Device.Device.Current.StarteActivity(intent, this, requestCode);
        public void SetResult(Result result, Intent data = null) { Ergebnis = result; ErgebnisDaten = data; }
        internal Result Ergebnis = Result.Canceled; internal Intent ErgebnisDaten;
        /// <summary>
        /// The stub ignores the request and never calls OnRequestPermissionsResult, unlike Android,
        /// which asks the user and then reports the result through that callback.
        /// </summary>
        public void RequestPermissions(string[] permissions, int requestCode) { }
        public LayoutInflater LayoutInflater => LayoutInflater.From(this);
        internal void Lebenszyklus(string schritt, Intent intent = null, int code = 0, Result ergebnis = Result.Ok)
        {
            switch (schritt)
            {
                case "create": OnCreate(null); OnStart(); OnResume(); break;
                case "pause": OnPause(); OnStop(); break;
                case "restart": OnRestart(); OnStart(); OnResume(); break;
                case "destroy": OnPause(); OnStop(); OnDestroy(); break;
                case "result": OnActivityResult(code, ergebnis, intent); break;
            }
        }
    }
    public enum Result { Canceled = 0, Ok = -1 }

    public class ActivityManager
    {
        public class MemoryInfo : Java.Lang.Object { }
        public class RunningAppProcessInfo { public int Pid => Process.MyPid(); }
        /// <summary>
        /// The stub leaves info unfilled, unlike Android, which writes the current memory figures
        /// into it.
        /// </summary>
        public void GetMemoryInfo(MemoryInfo info) { }
        public IList<RunningAppProcessInfo> RunningAppProcesses => new[] { new RunningAppProcessInfo() };
    }

    public enum PendingIntentFlags { CancelCurrent = 0x10000000, UpdateCurrent = 0x8000000, Immutable = 0x4000000 }
    public class PendingIntent { public static PendingIntent GetActivity(Context context, int code, Intent intent, PendingIntentFlags flags) => new PendingIntent(); }
    public enum NotificationImportance { Max = 5 }
    public enum NotificationVisibility { Public = 1 }
    public class Notification { }
    public class NotificationChannel
    {
        public NotificationChannel(string id, string name, NotificationImportance importance) { }
        public NotificationVisibility LockscreenVisibility { get; set; }
        public void EnableLights(bool on) { }
        public void SetSound(Android.Net.Uri uri, Android.Media.AudioAttributes attributes) { }
    }
    public class NotificationManager
    {
        public void CreateNotificationChannel(NotificationChannel channel) { }
        /// <summary>
        /// The stub posts nothing, unlike Android, which shows the notification under the given id.
        /// </summary>
        public void Notify(int id, Notification notification) { }
    }
}

namespace Android.Media
{
    public enum AudioContentType { Unknown = 0 }
    public enum AudioUsageKind { Notification = 5 }
    public class AudioAttributes
    {
        public class Builder
        {
            public Builder SetContentType(AudioContentType type) => this;
            public Builder SetUsage(AudioUsageKind usage) => this;
            public AudioAttributes Build() => new AudioAttributes();
        }
    }
}

namespace AndroidX.Fragment.App
{
    public class FragmentTransaction { internal Android.App.Activity Activity; }
    public class FragmentManager { internal Android.App.Activity Activity; public FragmentTransaction BeginTransaction() => new FragmentTransaction { Activity = Activity }; }
    public class FragmentActivity : Android.App.Activity { public FragmentManager SupportFragmentManager => new FragmentManager { Activity = this }; }
    public class Fragment : Java.Lang.Object
    {
        public Android.App.Activity Activity { get; internal set; }
        public Context Context => Activity;
        public Bundle Arguments { get; set; }
        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public virtual void OnViewCreated(View view, Bundle savedInstanceState) { }
        public virtual void OnStart() { }
        public virtual void OnResume() { }
        public Android.Content.Res.Resources Resources => Android.Content.Res.Resources.Instanz;
    }
    public class DialogFragment : Fragment
    {
        internal View Inhalt;
        public bool Cancelable { get; set; } = true;
        public Android.App.Dialog Dialog { get; } = new Android.App.Dialog();
        /// <summary>
        /// The tag is ignored and the dialog is shown at once through the device, unlike AndroidX,
        /// which adds the fragment under that tag and commits the transaction.
        /// </summary>
        public void Show(FragmentTransaction transaction, string tag) => Android.Device.Device.Current.ZeigeDialog(transaction.Activity, this);
        public void Show(FragmentManager manager, string tag) => Show(manager.BeginTransaction(), tag);
        public virtual void Dismiss() => Activity?.Dialoge.Remove(this);
        public void DismissAllowingStateLoss() => Dismiss();
        internal void Erzeuge(Android.App.Activity activity)
        {
            Activity = activity;
            OnCreate(null);
            Inhalt = OnCreateView(LayoutInflater.From(activity), null, null);
            OnViewCreated(Inhalt, null);
            OnStart();
            OnResume();
        }
    }
}

namespace Android.App
{
    public class Dialog : Java.Lang.Object { public Window Window { get; } = new Window(); public void SetCanceledOnTouchOutside(bool on) { } }
    public class Window { public void SetBackgroundDrawableResource(int id) { } public void RequestFeature(WindowFeatures f) { } }
    public enum WindowFeatures { NoTitle = 1 }
}

namespace AndroidX.AppCompat.App
{
    public class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity { }

    public class AlertDialog : Java.Lang.Object
    {
        public string Titel, Nachricht;
        public readonly List<(string Text, EventHandler<Android.Content.DialogClickEventArgs> Aktion)> Knoepfe = new List<(string, EventHandler<Android.Content.DialogClickEventArgs>)>();
        internal Android.App.Activity Activity;
        public void Show() => Android.Device.Device.Current.ZeigeDialog(Activity, this);
        public void Dismiss() => Activity.Dialoge.Remove(this);

        public class Builder : Java.Lang.Object
        {
            private readonly AlertDialog dialog = new AlertDialog();
            public Builder(Context context) { dialog.Activity = context as Android.App.Activity; }
            public Builder SetTitle(string title) { dialog.Titel = title; return this; }
            public Builder SetMessage(string message) { dialog.Nachricht = message; return this; }
            /// <summary>
            /// The flag is ignored in this stub, unlike Android, where false stops the dialog from
            /// closing on back or an outside touch.
            /// </summary>
            public Builder SetCancelable(bool cancelable) => this;
            public Builder SetPositiveButton(string text, EventHandler<Android.Content.DialogClickEventArgs> handler) { dialog.Knoepfe.Add((text, handler)); return this; }
            /// <summary>
            /// Negative and neutral buttons go into the same list as positive ones, so the stub
            /// does not tell them apart, unlike Android, which places them in separate slots.
            /// </summary>
            public Builder SetNegativeButton(string text, EventHandler<Android.Content.DialogClickEventArgs> handler) => SetPositiveButton(text, handler);
            public Builder SetNeutralButton(string text, EventHandler<Android.Content.DialogClickEventArgs> handler) => SetPositiveButton(text, handler);
            public AlertDialog Create() => dialog;
            public AlertDialog Show() { dialog.Show(); return dialog; }
        }
    }
}

namespace Android.Content { public class DialogClickEventArgs : EventArgs { } }

namespace AndroidX.Core.App
{
    public class NotificationManagerCompat
    {
        public static NotificationManagerCompat From(Context context) => new NotificationManagerCompat();
        /// <summary>
        /// The stub removes nothing, unlike Android, which cancels every notification the app has
        /// shown.
        /// </summary>
        public void CancelAll() { }
    }
    public class NotificationCompat
    {
        public class Builder
        {
            public Builder(Context context) { }
            public Builder SetContentTitle(string s) => this;
            public Builder SetSmallIcon(int id) => this;
            public Builder SetLargeIcon(Android.Graphics.Bitmap b) => this;
            public Builder SetTicker(string s) => this;
            public Builder SetContentText(string s) => this;
            public Builder SetChannelId(string s) => this;
            public Builder SetAutoCancel(bool b) => this;
            public Builder SetSound(Android.Net.Uri uri) => this;
            public Builder SetContentIntent(Android.App.PendingIntent i) => this;
            public Android.App.Notification Build() => new Android.App.Notification();
        }
    }
}

namespace Android.Gms.Common
{
    public class ConnectionResult { public const int Success = 0; }
    public class GoogleApiAvailability
    {
        public static GoogleApiAvailability Instance { get; } = new GoogleApiAvailability();
        /// <summary>
        /// Always reports success here, unlike Play services, which checks whether they are
        /// installed and up to date on the device.
        /// </summary>
        public int IsGooglePlayServicesAvailable(Context context) => ConnectionResult.Success;
    }
}
namespace Android.Gms.Tasks { public class Task : Java.Lang.Object { internal System.Threading.Tasks.Task<Java.Lang.Object> Ergebnis; } }
namespace Android.Gms.Extensions
{
    public static class TasksExtensions
    {
        public static System.Runtime.CompilerServices.TaskAwaiter<Java.Lang.Object> GetAwaiter(this Android.Gms.Tasks.Task task) => task.Ergebnis.GetAwaiter();
    }
}
namespace Firebase
{
    public class FirebaseApp
    {
        public static FirebaseApp InitializeApp(Context context, FirebaseOptions options = null) => new FirebaseApp();
    }
    public class FirebaseOptions
    {
        public class Builder
        {
            public Builder SetProjectId(string s) => this;
            public Builder SetApplicationId(string s) => this;
            public Builder SetApiKey(string s) => this;
            public Builder SetStorageBucket(string s) => this;
            public FirebaseOptions Build() => new FirebaseOptions();
        }
    }
}
namespace Firebase.Messaging
{
    public class FirebaseMessaging
    {
        private class Token : Java.Lang.Object { public override string ToString() => Android.Device.Device.Current.Token; }
        public static FirebaseMessaging Instance { get; } = new FirebaseMessaging();
        public Android.Gms.Tasks.Task GetToken() => new Android.Gms.Tasks.Task { Ergebnis = System.Threading.Tasks.Task.FromResult<Java.Lang.Object>(new Token()) };
    }
}

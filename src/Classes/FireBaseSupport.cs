/*
 * Static helpers that start Firebase, check for Google Play services, and fetch the Firebase Cloud
 * Messaging device token. InitialiseFirebaseApp first tries the app's default configuration and
 * only builds explicit options when that yields no app. GetDeviceToken reports every failure as an
 * empty string, so callers must treat an empty result as having no token.
 */
using System;
using System.Threading.Tasks;

using Android.Content;
using Android.Gms.Extensions;

using Android.Gms.Common;
using Firebase;
using Firebase.Messaging;
using Android.App;

namespace WelroTro.Classes
{
    public static class FireBaseSupport
    {
        public static void InitialiseFirebaseApp()
        {
            var app = FirebaseApp.InitializeApp(Application.Context);

            // InitializeApp returns null when no default options can be read from the app's
            // resources, which is the only case where the explicit options are built.
            if (app == null)
            {
                var options = new FirebaseOptions.Builder()
                    .SetProjectId("YOUR_FIREBASE_PROJECT_ID")
                    .SetApplicationId("YOUR_FIREBASE_APPLICATION_ID")
                    .SetApiKey("YOUR_FIREBASE_API_KEY")
                    .SetStorageBucket("YOUR_FIREBASE_STORAGE_BUCKET")
                    .Build();

                try 
                {
                    app = FirebaseApp.InitializeApp(Application.Context, options);
                }
                catch (Java.Lang.NoClassDefFoundError)
                {
                }
            }
        }

        public static bool IsPlayServiceAvailable()
        {

            // Any result other than Success, for example a service that is missing, outdated or
            // disabled, counts as unavailable. No attempt is made to resolve it.
            int resultCode = GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(Android.App.Application.Context);
            if (resultCode != ConnectionResult.Success)
            {
                return false;
            }

            return true;
        }

        public async static Task<string> GetDeviceToken()
        {
            var strToken = string.Empty;
            // The token request runs inside a thread-pool task. Any exception is caught in there,
            // so awaiting this method never throws and yields the token text or an empty string.
            await Task.Run(async () =>
            {
                try
                {
                    var deviceToken = await FirebaseMessaging.Instance.GetToken();
                    strToken = deviceToken.ToString();
                }
                catch (Exception)
                {
                    strToken = string.Empty;
                }
            });
            return strToken;
        }

    }
}

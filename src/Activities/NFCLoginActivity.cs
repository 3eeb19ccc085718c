/*
 * Sets its layout, starts MainActivity and finishes itself at once.
 */
using Android.App;
using Android.Content;
using Android.OS;
using AndroidX.AppCompat.App;

namespace WelroTro.Activities
{
    /// <summary>
    /// Ziel der Benachrichtigungen: übergibt an den Anmeldebildschirm (MainActivity).
    /// </summary>
    [Activity(Label = "", MainLauncher = false)]
    public class NFCLoginActivity : AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.NFCLoginView);

            StartActivity(new Intent(this, typeof(MainActivity)));
            // Finishing removes this activity from the back stack, so Back from MainActivity does
            // not return here.
            Finish();
        }
    }
}

/*
 * Dialog that shows a status text in the ProgressDialog layout and has no button or event, so
 * whoever shows it must also dismiss it. The text is kept in Arguments, where a rebuilt instance
 * can read it.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using AndroidX.Fragment.App;

using WelroTro.Classes;
using Android.Provider;

namespace WelroTro.Fragments
{
    public class ProgressDialogueFragment : AndroidX.Fragment.App.DialogFragment
    {
        string status;
        clsWelroTroApi api = new clsWelroTroApi();

        /// <summary>
        /// Used when Android rebuilds the fragment; the Arguments bundle is restored along with it.
        /// </summary>
        public ProgressDialogueFragment()
        {
        }

        public ProgressDialogueFragment(string _status)
        {
            this.status = _status;
            Arguments = new Bundle();
            Arguments.PutString("status", _status);
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            this.status = Arguments.GetString("status");

            // A dialog restored after the activity was recreated belongs to no running operation, so nothing would close it
            if (savedInstanceState != null)
            {
                Dismiss();
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {

            View v = inflater.Inflate(Resource.Layout.ProgressDialog, container, false);

            // access the message TextView and set it to the message
            TextView textView = (TextView)v.FindViewById(Resource.Id.lblMessageProgressBar);
            // The label shows the status exactly as passed; nothing here updates it later.
            textView.Text = this.status;

            // return the inflated view

            return v;
        }
    }
}

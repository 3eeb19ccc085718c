/*
 * Dialog with a single button that dismisses itself and then raises OnButtonNOKCliced. It takes no
 * constructor arguments, so nothing has to be restored when Android recreates it, and its message
 * text comes only from the SchadenMeldung_NOK_Dialog layout.
 */
using System;
using System.Net.NetworkInformation;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using AndroidX.Fragment.App;

using Newtonsoft.Json;

using WelroTro.Classes;
using Java.Util;
using Android.Provider;

namespace WelroTro.Fragments
{
    public class SchadenMeldungNOK_Fragment : AndroidX.Fragment.App.DialogFragment
    {
        private Button btnCancel;
        private TextView txtMessage;


        public event EventHandler OnButtonNOKCliced;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View v = inflater.Inflate(Resource.Layout.SchadenMeldung_NOK_Dialog, container, false);

            this.btnCancel = (Button)v.FindViewById(Resource.Id.btnSchadenNOKCancel);
            this.btnCancel.Click += BtnCancel_Click;

            // The TextView is looked up but not changed, so it keeps the text from the layout.
            this.txtMessage = (TextView)v.FindViewById(Resource.Id.txtSchadenNOKMessage);

            return v;
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // Dismiss runs before the event, so handlers see the dialog already closing.
            Dismiss();
            OnButtonNOKCliced?.Invoke(this, new EventArgs());
        }
    }
}

/*
 * Dialog with a single button that raises OnButtonOKCliced and then dismisses itself. With no
 * constructor arguments it needs no state restored after recreation, and its text comes only from
 * the SchadenMeldung_OK_Dialog layout.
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
    public class SchadenMeldungOK_Fragment : AndroidX.Fragment.App.DialogFragment
    {
        private Button btnOK;
        private TextView txtMessage;


        public event EventHandler OnButtonOKCliced;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View v = inflater.Inflate(Resource.Layout.SchadenMeldung_OK_Dialog, container, false);

            // The view with id btnSchadenOKCancel is wired as this dialog's confirm action.
            this.btnOK = (Button)v.FindViewById(Resource.Id.btnSchadenOKCancel);
            this.btnOK.Click += BtnOK_Click;

            this.txtMessage = (TextView)v.FindViewById(Resource.Id.txtSchadenOKMessage);

            return v;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // The order is the reverse of SchadenMeldungNOK_Fragment: handlers run before the
            // dialog is dismissed.
            this.OnButtonOKCliced?.Invoke(this, new EventArgs());
            Dismiss();

        }
    }
}

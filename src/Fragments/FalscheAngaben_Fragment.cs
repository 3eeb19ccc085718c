/*
 * Dialog that shows one message string and closes when its button is pressed, raising no event.
 * The parameterized constructor stores the message in Arguments and OnCreate restores it, so the
 * text survives recreation of the fragment.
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
    public class FalscheAngaben_Fragment : AndroidX.Fragment.App.DialogFragment
    {
        private Button btnOK;
        private TextView txtMessage;
        string strMessage;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Runs on every creation, including after recreation; without the Arguments set by the
            // second constructor, this throws.
            this.strMessage = Arguments.GetString("strMessage");

        }

        public FalscheAngaben_Fragment()
        {
        }

        public FalscheAngaben_Fragment( string strMessage)
        {
            this.strMessage = strMessage;
            Arguments = new Bundle();
            Arguments.PutString("strMessage", strMessage);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View v = inflater.Inflate(Resource.Layout.Falsche_Angaben_Dialog, container, false);

            this.btnOK = (Button)v.FindViewById(Resource.Id.btnHinweisMessageOK);
            this.btnOK.Click += BtnOK_Click;

            this.txtMessage = (TextView)v.FindViewById(Resource.Id.txtHinweisMessageMessage);
            this.txtMessage.Text = this.strMessage;


            return v;
        }

        /// <summary>
        /// Only dismisses the dialog; unlike the action dialogs, no caller is notified.
        /// </summary>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            Dismiss();
        }
    }
}

/*
 * Dialog that shows one message and, when its button is pressed, raises OnButtonCliced and then
 * dismisses itself. The message travels in Arguments so that OnCreate can restore it after Android
 * recreates the fragment.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using AndroidX.Fragment.App;

using WelroTro.Classes;

using System.Net.NetworkInformation;
using Newtonsoft.Json;
using Java.Util;

namespace WelroTro.Fragments
{
    public class NegativeAction_Fragment : AndroidX.Fragment.App.DialogFragment
    {
        private Button btnOK;
        private TextView txtMessage;
        string strMessage;
        public event EventHandler OnButtonCliced;

        /// <summary>
        /// Required for recreation; Arguments must already be set, or OnCreate throws.
        /// </summary>
        public NegativeAction_Fragment()
        {
        }

        public NegativeAction_Fragment(string strMessage)
        {
            this.strMessage = strMessage;
            Arguments = new Bundle();
            Arguments.PutString("strMessage", strMessage);
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            this.strMessage = Arguments.GetString("strMessage");
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Inflates Action_Dialog, while PositiveAction_Fragment inflates Action_Message; apart
            // from the layout and its ids, the two classes behave the same.
            View v = inflater.Inflate(Resource.Layout.Action_Dialog, container, false);

            this.btnOK = (Button)v.FindViewById(Resource.Id.btnActionOK);
            this.btnOK.Click += BtnOK_Click;

            this.txtMessage = (TextView)v.FindViewById(Resource.Id.txtActionMessage);
            this.txtMessage.Text = this.strMessage;


            return v;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // Handlers run before Dismiss, while the dialog is still shown; the ?. skips the call
            // when nobody has subscribed.
            OnButtonCliced?.Invoke(this, new EventArgs());

            Dismiss();
        }
    }
}

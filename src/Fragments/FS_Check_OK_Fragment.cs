/*
 * Dialog that shows a fixed confirmation text around a driver name and raises OnButtonOKCliced
 * when its button is pressed. The name is kept in Arguments so it survives recreation of the
 * fragment.
 */
using System;

using Newtonsoft.Json;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using AndroidX.Fragment.App;

using WelroTro.Classes;

using Java.Util;
using static Android.Content.Res.Resources;

namespace WelroTro.Fragments
{
    public class FS_Check_OK_Fragment : AndroidX.Fragment.App.DialogFragment
    {
        Button btnOK;
        TextView txtMessage;
        string strDriverName;

        /// <summary>
        /// Needed for recreation; used on its own it leaves Arguments null, and OnCreate throws.
        /// </summary>
        public FS_Check_OK_Fragment()
        {
        }

        public FS_Check_OK_Fragment(string driverName)
        {
            this.strDriverName = driverName;
            Arguments = new Bundle();
            Arguments.PutString("strDriverName", driverName);
        }

        public event EventHandler OnButtonOKCliced;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            this.strDriverName = Arguments.GetString("strDriverName");
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View v = inflater.Inflate(Resource.Layout.FS_Check_OK_message, container, false);
            this.btnOK = (Button)v.FindViewById(Resource.Id.btnCheckOK);
            this.txtMessage = (TextView) v.FindViewById(Resource.Id.txtCheckOK); 
            // For driver name D the text reads "<HinweisCheck1> D!\n<HinweisCheck3>"; a null name
            // is concatenated as an empty string.
            this.txtMessage.Text = Resources.GetString(Resource.String.HinweisCheck1) + " " + strDriverName + "!\n" + Resources.GetString(Resource.String.HinweisCheck3);
            this.btnOK.Click += BtnOK_Click;

            return v;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // The event is raised before Dismiss, so handlers run while the dialog is still shown.
            this.OnButtonOKCliced?.Invoke(this, new EventArgs());
            Dismiss();

        }
    }
}

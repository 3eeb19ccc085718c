/*
 * Dialog that shows a warning built from a driver name and one of two follow-up texts, and raises
 * OnButtonOKCliced when its button is pressed. Both values are kept in Arguments so that OnCreate
 * can restore them after Android recreates the fragment.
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
    public class FS_Check_NOK_Fragment : AndroidX.Fragment.App.DialogFragment
    {
        Button btnNOK;
        TextView txtMessage;
        string strDriverName;
        bool bSeqNr;

        /// <summary>
        /// Required for recreation by Android; Arguments must already be set before OnCreate, or it
        /// throws.
        /// </summary>
        public FS_Check_NOK_Fragment()
        {
        }

        public FS_Check_NOK_Fragment(string driverName, bool isSeqNr)
        {
            this.strDriverName = driverName;
            this.bSeqNr = isSeqNr;
            Arguments = new Bundle();
            Arguments.PutString("strDriverName", driverName);
            Arguments.PutBoolean("bSeqNr", isSeqNr);
        }

        public event EventHandler OnButtonOKCliced;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            this.strDriverName = Arguments.GetString("strDriverName");
            this.bSeqNr = Arguments.GetBoolean("bSeqNr");
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View v = inflater.Inflate(Resource.Layout.FS_Check_NOK_message, container, false);
            this.btnNOK = (Button)v.FindViewById(Resource.Id.btnCheckNOK);
            this.txtMessage = (TextView) v.FindViewById(Resource.Id.txtCheckNOK);

            // bSeqNr chooses the second line. For driver name D, false gives "<HinweisCheck1>
            // D!\n<HinweisCheck2>", and true puts SicherheitscheckMissingSeqNr in place of
            // HinweisCheck2.
            if (this.bSeqNr == false)
            {
                this.txtMessage.Text = Resources.GetString(Resource.String.HinweisCheck1) + " " + strDriverName + "!\n" + Resources.GetString(Resource.String.HinweisCheck2);
            }
            else
            {
                this.txtMessage.Text = Resources.GetString(Resource.String.HinweisCheck1) + " " + strDriverName + "!\n" + Resources.GetString(Resource.String.SicherheitscheckMissingSeqNr);
            }

            this.btnNOK.Click += BtnNOK_Click;

            return v;
        }

        private void BtnNOK_Click(object sender, EventArgs e)
        {
            // Dismisses first and then raises the event, the reverse of the order in
            // FS_Check_OK_Fragment.
            Dismiss();
            OnButtonOKCliced?.Invoke(this, new EventArgs());

        }
    }
}

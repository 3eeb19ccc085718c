/*
 * Dialog with a number picker limited to 0 through a maximum the caller gives. On OK it raises
 * OnButtonCliced with NumberPickerDialogClickEventArgs, carrying the chosen value and the position
 * passed in unchanged, so one handler can serve several list items; cancel only dismisses. Maximum
 * and position travel in Arguments to survive recreation.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Java.Lang;
using Java.Util;
using AndroidX.Fragment;
using AndroidX.Fragment.App;

using Android.Widget;
using Android.Provider;

namespace WelroTro.Fragments
{
    public class NumberPickerDialog_Fragment : AndroidX.Fragment.App.DialogFragment
    {
        int iMin;
        int iMax;
        int iPosition;
        ImageButton btnOK;
        ImageButton btnCancel;
        TextView textViewNumbrPicker;
        NumberPicker numberPicker;

        public event EventHandler OnButtonCliced;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // iMin is not restored, but it is 0 after either constructor, so the range stays 0 to
            // iMax.
            this.iMax = Arguments.GetInt("iMax");
            this.iPosition = Arguments.GetInt("iPosition");
        }

        public NumberPickerDialog_Fragment()
        {
        }

        public NumberPickerDialog_Fragment (int Max, int position)
        {
            this.iMin = 0;
            this.iMax = Max;
            this.iPosition = position;
            Arguments = new Bundle();
            Arguments.PutInt("iMax", Max);
            Arguments.PutInt("iPosition", position);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View v = inflater.Inflate(Resource.Layout.NummernEingabe, container, false);

            numberPicker = v.FindViewById<NumberPicker>(Resource.Id.numberPicker1);
            textViewNumbrPicker = (TextView)v.FindViewById(Resource.Id.textViewNumbrPicker);

            numberPicker.MaxValue = this.iMax;
            numberPicker.MinValue = this.iMin;
            // The start value is always 1, not iPosition; with an iMax of 0, the value 1 lies
            // outside the 0..0 range.
            numberPicker.Value = 1;

            this.btnOK = (ImageButton)v.FindViewById(Resource.Id.ImageBtnOKNumberPickerDialog);
            this.btnOK.Click += BtnOK_Click;

            this.btnCancel = (ImageButton)v.FindViewById(Resource.Id.ImageBtnCancelNumberPickerDialog);
            this.btnCancel.Click += BtnCancel_Click;

            return v;
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Dismiss();
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {

            // Copying the delegate first keeps it from changing between the null check and the
            // call. Handlers must cast e to NumberPickerDialogClickEventArgs to read the values.
            EventHandler handler = OnButtonCliced;
            if (null != handler) handler(this, new NumberPickerDialogClickEventArgs { PickerValue = this.numberPicker.Value, Position = this.iPosition });         

            Dismiss();
        }
    }

    /// <summary>
    /// Carries PickerValue, the chosen number, and Position, echoed back from the constructor.
    /// </summary>
    public class NumberPickerDialogClickEventArgs : EventArgs
    {
        public int PickerValue { get; set; }
        public int Position { get; set; }
    }
    
}

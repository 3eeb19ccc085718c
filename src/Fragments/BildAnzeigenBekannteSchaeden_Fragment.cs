/*
 * Shows a stored photo in a dialog. The bytes pass from the constructor into the argument bundle
 * and are read back in OnCreate. OnCreateView then builds the layout and decodes them into a
 * bitmap, and the close button dismisses the dialog.
 */
using System;

using Android.OS;
using AndroidX.Fragment.App;
using Android.Views;
using Android.Widget;
using Java.Util;

namespace WelroTro.Fragments
{
    /// <summary>
    /// Dialog that shows one stored damage photo; the image bytes are supplied through the
    /// constructor and kept in the fragment's arguments, so a recreated dialog shows them again.
    /// </summary>
    public class BildAnzeigenBekannteSchaeden_Fragment : DialogFragment
    {
        private byte[] imgByte;
        private ImageView imgView;
        private Button btnClose;
        private LinearLayout myLayout;

        /// <summary>
        /// Android recreates fragments through this parameterless constructor, so the image then
        /// comes only from the arguments bundle.
        /// </summary>
        public BildAnzeigenBekannteSchaeden_Fragment()
        {
        }

        public BildAnzeigenBekannteSchaeden_Fragment(byte[] _imgByte)
        {
            imgByte = _imgByte;
            Arguments = new Bundle();
            Arguments.PutByteArray("imgByte", _imgByte);
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Replaces the constructor's value, so original and recreated instances read the bytes
            // from the same place.
            this.imgByte = Arguments.GetByteArray("imgByte");
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View rootView = inflater.Inflate(Resource.Layout.bildanzeigenbekanntescahedenfragment, container, false);

            btnClose = (Button)rootView.FindViewById(Resource.Id.btn_close_anzeige);
            btnClose.Click += BtnClose_Click;

            myLayout = (LinearLayout)rootView.FindViewById(Resource.Id.bg_window_anzeige);
            imgView = (ImageView)rootView.FindViewById(Resource.Id.image_bekannteschaeden);

            // Without bytes the image view keeps whatever the layout defines.
            if (imgByte != null)
            {
                Android.Graphics.Bitmap btMap = null;
                try
                {
                    // Bytes that cannot be decoded leave btMap null, either from a null return or
                    // a caught exception, and SetImageBitmap then shows no image.
                    btMap = Android.Graphics.BitmapFactory.DecodeByteArray(imgByte, 0, imgByte.Length);
                }
                catch (Exception)
                {

                }

                imgView.SetImageBitmap(btMap);
            }

            return rootView;
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Dismiss();
        }

    }

}

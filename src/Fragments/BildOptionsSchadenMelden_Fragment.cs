/*
 * Shows a stored picture in a dialog and lets the user either close it or ask for its removal. The
 * bytes travel in the fragment Arguments so that Android can rebuild the dialog, and OnCreateView
 * decodes them into the ImageView. Removal is left to whoever subscribes to
 * OnButtonRemovePictureCliced; this fragment only dismisses itself and raises the event.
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
using static Android.Views.View;
using Android.Graphics;

namespace WelroTro.Fragments
{
    public class BildOptionsSchadenMelden_Fragment : AndroidX.Fragment.App.DialogFragment
    {
        private byte[] imgByte;
        private ImageView imgView;

        private ImageButton btnClose, btnRemovePicture;
        private LinearLayout myLayout;

        public event EventHandler OnButtonRemovePictureCliced;

        /// <summary>
        /// Needed so Android can recreate the fragment; used on its own it leaves Arguments null,
        /// and OnCreate would then throw.
        /// </summary>
        public BildOptionsSchadenMelden_Fragment()
        {
        }

        public BildOptionsSchadenMelden_Fragment(byte[] _imgByte )
        {
            this.imgByte = _imgByte;
            Arguments = new Bundle();
            // Stored in Arguments as well as in the field, so OnCreate can restore it after
            // recreation.
            Arguments.PutByteArray("imgByte", _imgByte);
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            this.imgByte = Arguments.GetByteArray("imgByte");
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View v = inflater.Inflate(Resource.Layout.FotoOptions, container, false);
            btnClose = (ImageButton)v.FindViewById(Resource.Id.ImageBtn_Close);
            btnClose.Click += BtnClose_Click; 

            btnRemovePicture = (ImageButton)v.FindViewById(Resource.Id.ImageBtnRemoveFotoSchadenMelden);
            btnRemovePicture.Click += BtnRemovePicture_Click;

            imgView = (ImageView)v.FindViewById(Resource.Id.imgSchadenMelden);

            myLayout = (LinearLayout)v.FindViewById(Resource.Id.TopLayout);
            if (imgByte != null)
            {
                Android.Graphics.Bitmap bitmap = null;
                

                // BitmapFactory returns null for bytes it cannot decode; either way a null bitmap
                // reaches SetImageBitmap and the view shows no image.
                try
                {
                    bitmap = BitmapFactory.DecodeByteArray(imgByte, 0, imgByte.Length);
                }
                catch
                {
                    
                }
                imgView.SetImageBitmap(bitmap);
            }

            return v;
        }

        private void BtnRemovePicture_Click(object sender, EventArgs e)
        {
            // The dialog is dismissed before the event fires, so the handler runs while the dialog
            // is already closing.
            Dismiss();

            this.OnButtonRemovePictureCliced?.Invoke(this, new EventArgs());
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Dismiss();
        }
    }
}

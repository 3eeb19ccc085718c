/*
 * Takes company, vehicle id and vehicle name from the intent extras. It collects up to four camera
 * photos in lstBilder, and ZeigeBilder keeps the four image views in step with that list. Tapping
 * a photo opens an options dialog; its remove action drops that photo and redraws. Sending passes
 * the description and all photos to the API. On success, the OK button of the success dialog
 * closes the activity. On failure, the text and photos stay so the user can send again.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Provider;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using WelroTro.Classes;
using WelroTro.DataModels;
using WelroTro.Fragments;

namespace WelroTro.Activities
{
    /// <summary>
    /// Reports a damage of the vehicle with a description and up to four photos.
    /// </summary>
    [Activity(Label = "", Theme = "@style/AppTheme", MainLauncher = false)]
    public class SchadenMeldenActivity : AppCompatActivity
    {
        private TextView txtTitle;
        private EditText editTextSchadenBeschreibung;
        private Button btnFotoAufnehmen;
        private Button btnSchadenSenden;
        /// <summary>
        /// The length of this array (four) is also the photo limit checked in
        /// BtnFotoAufnehmen_Click.
        /// </summary>
        private ImageView[] imgFotos;

        /// <summary>
        /// The order of the list is the display order: photo i is shown in imgFotos[i].
        /// </summary>
        private List<clsBitmap> lstBilder = new List<clsBitmap>();

        private string strCompany = "";
        private int iVehicleId;

        private clsWelroTroApi api = new clsWelroTroApi();

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.SchadenMeldenView);

            strCompany = Intent.GetStringExtra("Company") ?? string.Empty;
            // The vehicle id arrives as a string extra and is parsed here.
            iVehicleId = clsFunktionen.GetIntValue(Intent.GetStringExtra("VehicleId") ?? string.Empty);

            txtTitle = FindViewById<TextView>(Resource.Id.headerTextView);
            txtTitle.Text = Intent.GetStringExtra("VehicleName") ?? string.Empty;

            editTextSchadenBeschreibung = FindViewById<EditText>(Resource.Id.editTextSchadenBeschreibung);

            btnFotoAufnehmen = FindViewById<Button>(Resource.Id.btnFotoAufnehmen);
            btnFotoAufnehmen.Click += BtnFotoAufnehmen_Click;

            btnSchadenSenden = FindViewById<Button>(Resource.Id.btnSchadenSenden);
            btnSchadenSenden.Click += BtnSchadenSenden_Click;

            imgFotos = new ImageView[] { FindViewById<ImageView>(Resource.Id.imageFoto1), FindViewById<ImageView>(Resource.Id.imageFoto2),
                FindViewById<ImageView>(Resource.Id.imageFoto3), FindViewById<ImageView>(Resource.Id.imageFoto4) };
            for (int i = 0; i < imgFotos.Length; i++)
            {
                // A C# for loop shares one variable across iterations, so without this copy every
                // handler would see the final value 4.
                int iIndex = i;
                imgFotos[i].Click += (sender, e) => ShowBildOptionen(iIndex);
            }

            // With the list still empty, this hides all four views.
            ZeigeBilder();
        }

        private void BtnFotoAufnehmen_Click(object sender, EventArgs e)
        {
            // Once four photos are taken, the button does nothing.
            if (lstBilder.Count < imgFotos.Length)
            {
                // Request code 1 is matched as a literal in OnActivityResult.
                StartActivityForResult(new Intent(MediaStore.ActionImageCapture), 1);
            }
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // The photo is read before the request code and result are checked; it is added only
            // if all three hold.
            byte[] bFoto = clsFunktionen.GetKameraFoto(data);
            if (requestCode == 1 && resultCode == Result.Ok && bFoto != null)
            {
                lstBilder.Add(new clsBitmap { Bild = bFoto });
                ZeigeBilder();
            }
        }

        /// <summary>
        /// Shows the taken photos in the first image views and hides the others.
        /// </summary>
        private void ZeigeBilder()
        {
            for (int i = 0; i < imgFotos.Length; i++)
            {
                if (i < lstBilder.Count)
                {
                    // The bitmap is decoded from the stored bytes on each redraw; no bitmap is
                    // kept.
                    imgFotos[i].SetImageBitmap(BitmapFactory.DecodeByteArray(lstBilder[i].Bild, 0, lstBilder[i].Bild.Length));
                    imgFotos[i].Visibility = ViewStates.Visible;
                }
                else
                {
                    imgFotos[i].Visibility = ViewStates.Gone;
                }
            }
        }

        private void ShowBildOptionen(int iIndex)
        {
            // iIndex is always below lstBilder.Count here, because only views of existing photos
            // are visible and clickable.
            BildOptionsSchadenMelden_Fragment dialog = new BildOptionsSchadenMelden_Fragment(lstBilder[iIndex].Bild);
            dialog.OnButtonRemovePictureCliced += (sender, e) =>
            {
                // RemoveAt shifts later photos down. For example, removing index 1 of three photos
                // moves the third into the second view and hides the third view.
                lstBilder.RemoveAt(iIndex);
                ZeigeBilder();
            };
            AndroidX.Fragment.App.FragmentTransaction fragTransaction = SupportFragmentManager.BeginTransaction();
            dialog.Show(fragTransaction, "FotoOptionen");
        }

        /// <summary>
        /// A system user reports with SchadenMeldenMitSystembenuter, a driver with SchadenMelden; the
        /// ids are those of the login stored on this phone.
        /// </summary>
        private async void BtnSchadenSenden_Click(object sender, EventArgs e)
        {
            // The ids come from the login stored on the device, not from the intent.
            clsUserSettings objUS = DatenbankSupport.UserSettingsGetUser();
            bool bGesendet;

            // A stored SystemBenutzerId above 0 selects the system user call; both calls pass 0 as
            // the third argument.
            if (objUS.SystemBenutzerId > 0)
            {
                // ToArray passes the photos as they are at the moment of sending.
                bGesendet = await api.SchadenMeldenMitSystembenuter(strCompany, iVehicleId, 0, objUS.DriverId, lstBilder.ToArray(), editTextSchadenBeschreibung.Text, objUS.SystemBenutzerId);
            }
            else
            {
                bGesendet = await api.SchadenMelden(strCompany, iVehicleId, 0, objUS.DriverId, lstBilder.ToArray(), editTextSchadenBeschreibung.Text);
            }

            AndroidX.Fragment.App.FragmentTransaction fragTransaction = SupportFragmentManager.BeginTransaction();
            if (bGesendet)
            {
                SchadenMeldungOK_Fragment dialog = new SchadenMeldungOK_Fragment();
                // Only the success dialog's OK button closes the activity.
                dialog.OnButtonOKCliced += (s, args) =>
                {
                    Finish();
                };
                dialog.Cancelable = false;
                dialog.Show(fragTransaction, "SchadenOK");
            }
            else
            {
                // After a failure the activity stays open with description and photos unchanged.
                SchadenMeldungNOK_Fragment dialog = new SchadenMeldungNOK_Fragment();
                dialog.Cancelable = false;
                dialog.Show(fragTransaction, "SchadenNOK");
            }
        }
    }
}

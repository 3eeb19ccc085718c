/*
 * Shows a menu of asset kinds for one driver and opens the vehicle list for the kind picked.
 * OnCreate reads company, driver name, driver id and the login flag from the starting Intent. It
 * then wires one click handler per option row and hides the cards whose clsDriverFunktionen flag
 * is off. Each handler starts VehicleListActivity with the same driver extras plus a VehicleArt
 * number from 1 to 5 that selects the kind. The login flag is passed on and also decides whether
 * Back may leave this screen.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.CardView.Widget;
using WelroTro.Classes;
using System;
using Application = Android.App.Application;

namespace WelroTro.Activities
{
    [Activity(Theme = "@style/AppTheme", MainLauncher = false, Label = "AssetOptionsActivity", ConfigurationChanges = (Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize))]
    public class AssetOptionsActivity : Activity
    {
        /// <summary>
        /// Clickable option rows; each row's Click handler differs only in the VehicleArt code it
        /// sends.
        /// </summary>
        LinearLayout SelectTruck;
        LinearLayout SelectTrailer;
        LinearLayout SelectContainer;
        LinearLayout SelectPKW;
        LinearLayout SelectEquipment;

        /// <summary>
        /// Driver data read from the starting Intent in OnCreate and passed unchanged to every
        /// VehicleListActivity started here.
        /// </summary>
        string strCompany = "";
        string strDriverName;
        string strDriverId;
        /// <summary>
        /// Login extra, false when the Intent does not carry it; OnBackPressed reads it to decide
        /// whether Back leaves the screen.
        /// </summary>
        bool bLogin;

        /// <summary>
        /// Cards that SetFunktionen may remove; the passenger car and equipment options have no
        /// such card here and always stay visible.
        /// </summary>
        CardView CardViewTrailer;
        CardView CardViewContainer;
        CardView CardViewTrack;

        TextView txtTitle;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Each FindViewById below expects its id in this layout; an id not found yields null,
            // and the Click subscription that follows then throws.
            SetContentView(Resource.Layout.DeviceRequestMobileDeviceLayout);
            txtTitle = FindViewById<TextView>(Resource.Id.deviceRequestApplicationHeaderTitle);

            SelectTruck = (LinearLayout)FindViewById(Resource.Id.optionTruck);
            SelectTruck.Click += SelectTruck_Click;

            SelectTrailer = (LinearLayout)FindViewById(Resource.Id.optionTrailer);
            SelectTrailer.Click += SelectTrailer_Click;

            SelectContainer = (LinearLayout)FindViewById(Resource.Id.optionContainer);
            SelectContainer.Click += SelectContainer_Click;

            SelectPKW = (LinearLayout)FindViewById(Resource.Id.optionPkw);
            SelectPKW.Click += SelectPKW_Click;

            SelectEquipment = (LinearLayout)FindViewById(Resource.Id.optionEquipment);
            SelectEquipment.Click += SelectEquipment_Click;

            CardViewTrailer = (CardView)FindViewById(Resource.Id.cardViewTrailer);
            CardViewContainer = (CardView)FindViewById(Resource.Id.cardViewContainer);
            CardViewTrack = (CardView)FindViewById(Resource.Id.cardViewTrack);

            // The null-coalescing keeps these fields non-null, so the title and the extras on
            // later Intents are empty strings when the caller sent nothing.
            strCompany = Intent.GetStringExtra("Company") ?? string.Empty;
            strDriverName = Intent.GetStringExtra("DriverName") ?? string.Empty;
            strDriverId = Intent.GetStringExtra("DriverId") ?? string.Empty;

            bLogin = Intent.GetBooleanExtra("Login", false);

            this.txtTitle.Text = strDriverName;

            // Must run after the views are found, because it writes to the card fields.
            SetFunktionen();
        }

        /// <summary>
        /// Sets to Gone each card whose clsDriverFunktionen flag is false, so the card takes no
        /// space and the remaining cards close up. Cards are only hidden and never shown again
        /// here, which is enough because this runs once per OnCreate.
        /// </summary>
        private void SetFunktionen()
        {
            if (!clsDriverFunktionen.AssetAnhaenger)
            {
                CardViewTrailer.Visibility = ViewStates.Gone;
            }

            if (!clsDriverFunktionen.AssetContainer)
            {
                CardViewContainer.Visibility = ViewStates.Gone;
            }
            if (!clsDriverFunktionen.AssetFahrzeug)
            {
                CardViewTrack.Visibility = ViewStates.Gone;
            }
        }

        private void SelectContainer_Click(object sender, EventArgs e)
        {
            // VehicleArt 3 is the container code; VehicleListAdapter shows its container drawable
            // for rows with Art 3.
            Intent intent = new Intent(this, typeof(VehicleListActivity));
            intent.PutExtra("Company", strCompany);
            intent.PutExtra("DriverName", strDriverName);
            intent.PutExtra("DriverId", strDriverId);
            intent.PutExtra("VehicleArt", 3);
            intent.PutExtra("Login", bLogin);
            this.StartActivity(intent);
        }

        private void SelectTrailer_Click(object sender, EventArgs e)
        {
            // VehicleArt 2 is the trailer code, matching the trailer drawable in
            // VehicleListAdapter.
            Intent intent = new Intent(this, typeof(VehicleListActivity));
            intent.PutExtra("Company", strCompany);
            intent.PutExtra("DriverName", strDriverName);
            intent.PutExtra("DriverId", strDriverId);
            intent.PutExtra("VehicleArt", 2);
            intent.PutExtra("Login", bLogin);
            this.StartActivity(intent);
        }

        private void SelectTruck_Click(object sender, EventArgs e)
        {
            // VehicleArt 1 is the truck code, matching the truck1 drawable in VehicleListAdapter.
            Intent intent = new Intent(this, typeof(VehicleListActivity));
            intent.PutExtra("Company", strCompany);
            intent.PutExtra("DriverName", strDriverName);
            intent.PutExtra("DriverId", strDriverId);
            intent.PutExtra("VehicleArt", 1);
            intent.PutExtra("Login", bLogin);
            this.StartActivity(intent);
        }
        private void SelectEquipment_Click(object sender, EventArgs e)
        {
            // VehicleArt 5 is the equipment code, matching the equipment drawable in
            // VehicleListAdapter.
            Intent intent = new Intent(this, typeof(VehicleListActivity));
            intent.PutExtra("Company", strCompany);
            intent.PutExtra("DriverName", strDriverName);
            intent.PutExtra("DriverId", strDriverId);
            intent.PutExtra("VehicleArt", 5);
            intent.PutExtra("Login", bLogin);
            this.StartActivity(intent);
        }

        private void SelectPKW_Click(object sender, EventArgs e)
        {
            // VehicleArt 4 is the car code, matching the car drawable in VehicleListAdapter.
            Intent intent = new Intent(this, typeof(VehicleListActivity));
            intent.PutExtra("Company", strCompany);
            intent.PutExtra("DriverName", strDriverName);
            intent.PutExtra("DriverId", strDriverId);
            intent.PutExtra("VehicleArt", 4);
            intent.PutExtra("Login", bLogin);
            this.StartActivity(intent);
        }

        /// <summary>
        /// When bLogin is false, Back is swallowed and the activity stays open. Only when the login
        /// flag is set does the base call finish it as usual.
        /// </summary>
        public override void OnBackPressed()
        {
            if (!bLogin)
            {
                return;
            }
            base.OnBackPressed();
        }
    }
}

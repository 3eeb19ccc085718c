/*
 * Shows the location groups in one RecyclerView. A group tap fetches that group's locations, fills
 * each one's distance from the device, and swaps the adapter to them. A location tap opens a geo
 * URI built from its coordinates. bLocationsAngezeigt records which adapter is shown, so that Back
 * can swap the group adapter in again instead of closing the activity.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Android.App;
using Android.Content;
using Android.Locations;
using Android.OS;
using AndroidX.AppCompat.App;
using AndroidX.RecyclerView.Widget;
using WelroTro.Adapters;
using WelroTro.Classes;
using WelroTro.DataModels;

namespace WelroTro.Activities
{
    /// <summary>
    /// Lists the location groups; a group clicked lists its locations with the distance from the
    /// device's last known location, and a location clicked opens the map there.
    /// </summary>
    [Activity(Label = "", MainLauncher = false)]
    public class LocationsGroupsActivity : AppCompatActivity
    {
        private RecyclerView recyclerViewLocations;
        private List<clsLocationGroup> lstGruppen;
        private List<clsLocation> lstLocations;
        private LocationsGroupListAdapter gruppenAdapter;
        private LocationListAdapter locationsAdapter;
        /// <summary>
        /// True while a group's locations are shown; OnBackPressed reads it and resets it.
        /// </summary>
        private bool bLocationsAngezeigt;

        private clsWelroTroApi api = new clsWelroTroApi();

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.LocationsGroupsView);

            recyclerViewLocations = FindViewById<RecyclerView>(Resource.Id.recyclerViewLocations);
            recyclerViewLocations.SetLayoutManager(new LinearLayoutManager(this));

            XmlElement Ausgabe = await api.GetLocationsGroups(clsVariableNamen.Company);
            lstGruppen = clsFunktionen.GetListe<clsLocationGroup>(Ausgabe);

            gruppenAdapter = new LocationsGroupListAdapter(lstGruppen);
            gruppenAdapter.LayoutClick += GruppenAdapter_LayoutClick;
            recyclerViewLocations.SetAdapter(gruppenAdapter);
        }

        async void GruppenAdapter_LayoutClick(object sender, LocationsGroupListAdapterClickEventArgs e)
        {
            // The group id is cast to int for the request, and each tap reloads the list from the
            // server.
            XmlElement Ausgabe = await api.GetLocations(clsVariableNamen.Company, (int)lstGruppen[e.Position].LocationsGroupId);
            lstLocations = clsFunktionen.GetListe<clsLocation>(Ausgabe);

            // Without a known device location the distance stays 0 and the row shows none.
            Location objStandort = clsFunktionen.GetStandort(this);
            if (objStandort != null)
            {
                foreach (clsLocation objLocation in lstLocations)
                {
                    // Breite and Laenge are strings that are parsed to double before the distance
                    // is computed.
                    objLocation.Entfernung = Entfernung(objStandort.Latitude, objStandort.Longitude, clsFunktionen.GetDoubleValue(objLocation.Breite), clsFunktionen.GetDoubleValue(objLocation.Laenge));
                }
            }

            locationsAdapter = new LocationListAdapter(lstLocations);
            locationsAdapter.LayoutClick += LocationsAdapter_LayoutClick;
            recyclerViewLocations.SetAdapter(locationsAdapter);
            // Set after the adapter swap, so Back returns to the groups.
            bLocationsAngezeigt = true;
        }

        void LocationsAdapter_LayoutClick(object sender, LocationListAdapterClickEventArgs e)
        {
            // Built from the raw strings; for example, Breite "48.1" and Laenge "11.5" give
            // "geo:48.1,11.5".
            Intent IntentKarte = new Intent(Intent.ActionView, Android.Net.Uri.Parse("geo:" + lstLocations[e.Position].Breite + "," + lstLocations[e.Position].Laenge));
            this.StartActivity(IntentKarte);
        }

        /// <summary>
        /// Great-circle distance in km, rounded to one decimal.
        /// </summary>
        private static double Entfernung(double dBreite1, double dLaenge1, double dBreite2, double dLaenge2)
        {
            // Converts degrees to radians for the trigonometric functions.
            double dRad = Math.PI / 180;
            // Haversine term built from the latitude and longitude differences and the cosines of
            // both latitudes.
            double a = Math.Pow(Math.Sin((dBreite2 - dBreite1) * dRad / 2), 2) + Math.Cos(dBreite1 * dRad) * Math.Cos(dBreite2 * dRad) * Math.Pow(Math.Sin((dLaenge2 - dLaenge1) * dRad / 2), 2);
            // 12742 is twice a 6371 km earth radius. Example: one degree of latitude along a
            // meridian gives a = sin²(0.5°), and 12742 × asin(sqrt(a)) ≈ 111.19, returned as
            // 111.2.
            return Math.Round(12742 * Math.Asin(Math.Sqrt(a)), 1);
        }

        /// <summary>
        /// From a group's locations, Back returns to the groups.
        /// </summary>
        public override void OnBackPressed()
        {
            if (bLocationsAngezeigt)
            {
                bLocationsAngezeigt = false;
                // The group adapter and list are reused as they were, with no reload from the
                // server.
                recyclerViewLocations.SetAdapter(gruppenAdapter);
                return;
            }
            base.OnBackPressed();
        }
    }
}

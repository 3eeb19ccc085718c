/*
 * Shows the vehicles of the kind named in the intent, loaded from the server, and opens
 * TruckActionsActivity for the one tapped. Company, driver and the Login flag pass through
 * unchanged, and the chosen vehicle's name and id are added. When Login is false the back button
 * does nothing, so the user can only leave by picking a vehicle.
 */
using System.Collections.Generic;
using System.Xml;
using Android.App;
using Android.Content;
using Android.OS;
using AndroidX.AppCompat.App;
using AndroidX.RecyclerView.Widget;
using WelroTro.Adapters;
using WelroTro.Classes;
using WelroTro.DataModels;

namespace WelroTro.Activities
{
    [Activity(Label = "", MainLauncher = false)]
    public class VehicleListActivity : AppCompatActivity
    {
        private RecyclerView recyclerViewVehicles;
        private List<clsVehicle> lstVehicles = new List<clsVehicle>();

        private string strCompany = "";
        private string strDriverName;
        private string strDriverId;
        private int iVehicleArt;
        /// <summary>
        /// Used twice: forwarded to the next screen and checked in OnBackPressed.
        /// </summary>
        private bool bLogin;

        private clsWelroTroApi api = new clsWelroTroApi();

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.VehicleListView);

            strCompany = Intent.GetStringExtra("Company") ?? string.Empty;
            strDriverName = Intent.GetStringExtra("DriverName") ?? string.Empty;
            strDriverId = Intent.GetStringExtra("DriverId") ?? string.Empty;
            // A missing extra gives kind 0, which is sent to the server unchanged.
            iVehicleArt = Intent.GetIntExtra("VehicleArt", 0);
            bLogin = Intent.GetBooleanExtra("Login", false);

            recyclerViewVehicles = FindViewById<RecyclerView>(Resource.Id.recyclerViewVehicles);
            recyclerViewVehicles.SetLayoutManager(new LinearLayoutManager(this));

            XmlElement Ausgabe = await api.GetVehicleListArt(strCompany, iVehicleArt);
            // The list is replaced before the adapter is built, so the adapter and
            // Adapter_LayoutClick index the same instance.
            lstVehicles = clsFunktionen.GetListe<clsVehicle>(Ausgabe);

            // The adapter is attached only after the load, so until then the RecyclerView shows
            // nothing and no row can be tapped.
            VehicleListAdapter adapter = new VehicleListAdapter(lstVehicles);
            adapter.LayoutClick += Adapter_LayoutClick;
            recyclerViewVehicles.SetAdapter(adapter);
        }

        private void Adapter_LayoutClick(object sender, VehicleListAdapterClickEventArgs e)
        {
            clsVehicle objVehicle = lstVehicles[e.Position];

            Intent intent = new Intent(this, typeof(TruckActionsActivity));
            intent.PutExtra("Company", strCompany);
            intent.PutExtra("DriverName", strDriverName);
            intent.PutExtra("DriverId", strDriverId);
            intent.PutExtra("VehicleName", objVehicle.Name);
            // The id is sent as a string, like DriverId, so the next screen reads both the same
            // way.
            intent.PutExtra("VehicleId", objVehicle.VehicleId.ToString());
            intent.PutExtra("Login", bLogin);
            this.StartActivity(intent);
        }

        /// <summary>
        /// As in AssetOptionsActivity: without a login the back press is swallowed.
        /// </summary>
        public override void OnBackPressed()
        {
            // Returning without calling base keeps the activity open instead of finishing it.
            if (!bLogin)
            {
                return;
            }
            base.OnBackPressed();
        }
    }
}

/*
 * Fetches links for the company and driver held in clsVariableNamen, or for a vehicle id taken
 * from an int extra. It turns the answer into clsLink objects and opens a tapped link through an
 * ActionView intent.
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
    /// <summary>
    /// Lists the driver's links (isDriver "1") or the links of the vehicle in the extra VehicleId; a
    /// link clicked opens in the browser.
    /// </summary>
    [Activity(Label = "", MainLauncher = false)]
    public class LinksActivity : AppCompatActivity
    {
        private RecyclerView recyclerViewLinks;
        /// <summary>
        /// Null until the server answer arrives; the click handler reads it by position.
        /// </summary>
        private List<clsLink> lstLinks;
        private LinksListAdapter adapter;
        private string strIsDriver;

        private clsWelroTroApi api = new clsWelroTroApi();

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.LinksView);

            recyclerViewLinks = FindViewById<RecyclerView>(Resource.Id.recyclerViewLinks);
            recyclerViewLinks.SetLayoutManager(new LinearLayoutManager(this));

            // Only exactly "1" selects the driver's links. A missing or different extra loads
            // vehicle links.
            strIsDriver = Intent.GetStringExtra("isDriver") ?? string.Empty;

            XmlElement Ausgabe;
            if (strIsDriver == "1")
            {
                Ausgabe = await api.GetLinksDriver(clsVariableNamen.Company, clsVariableNamen.DriverId);
            }
            else
            {
                // VehicleId is read here as an int extra, with 0 when it is missing.
                Ausgabe = await api.GetLinksVehicles(clsVariableNamen.Company, Intent.GetIntExtra("VehicleId", 0));
            }
            lstLinks = clsFunktionen.GetListe<clsLink>(Ausgabe);

            adapter = new LinksListAdapter(lstLinks);
            adapter.LayoutClick += Adapter_LayoutClick;
            recyclerViewLinks.SetAdapter(adapter);
        }

        void Adapter_LayoutClick(object sender, LinksListAdapterClickEventArgs e)
        {
            // The stored link string is parsed as a URI and given to whichever app handles
            // ActionView for it.
            Intent IntentBrowser = new Intent(Intent.ActionView, Android.Net.Uri.Parse(lstLinks[e.Position].Link));
            this.StartActivity(IntentBrowser);
        }
    }
}

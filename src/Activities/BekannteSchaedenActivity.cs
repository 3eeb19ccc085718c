/*
 * Takes the company and vehicle id from intent extras and loads that vehicle's known damages with
 * GetBekannteSchaedenList. The answer is turned into clsBekannteSchaeden objects and shown through
 * BekannteSchaedenListAdapter. Each of the adapter's four photo events is routed to ShowBild with
 * the matching Bild1 to Bild4 bytes of the row at the clicked position.
 */
using System.Collections.Generic;
using System.Xml;
using Android.App;
using Android.OS;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.RecyclerView.Widget;
using WelroTro.Adapters;
using WelroTro.Classes;
using WelroTro.DataModels;
using WelroTro.Fragments;

namespace WelroTro.Activities
{
    /// <summary>
    /// Lists the known damages of the vehicle; tapping a photo shows it.
    /// </summary>
    [Activity(Label = "", Theme = "@style/AppTheme", MainLauncher = false)]
    public class BekannteSchaedenActivity : AppCompatActivity
    {
        private TextView txtTitle;
        private RecyclerView recyclerViewBekannteSchaeden;
        /// <summary>
        /// Replaced after loading. The same instance is then handed to the adapter and read by the
        /// click handlers, so positions match.
        /// </summary>
        private List<clsBekannteSchaeden> lstSchaeden = new List<clsBekannteSchaeden>();

        private string strCompany = "";
        private int iVehicleId;

        private clsWelroTroApi api = new clsWelroTroApi();

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.BekannteSchaedenView);

            strCompany = Intent.GetStringExtra("Company") ?? string.Empty;
            // The vehicle id arrives as a string extra; a missing extra becomes an empty string
            // before parsing.
            iVehicleId = clsFunktionen.GetIntValue(Intent.GetStringExtra("VehicleId") ?? string.Empty);

            txtTitle = FindViewById<TextView>(Resource.Id.headerTextView);
            // The header shows the vehicle name passed by the caller.
            txtTitle.Text = Intent.GetStringExtra("VehicleName") ?? string.Empty;

            recyclerViewBekannteSchaeden = FindViewById<RecyclerView>(Resource.Id.recyclerViewBekannteSchaeden);
            recyclerViewBekannteSchaeden.SetLayoutManager(new LinearLayoutManager(this));

            XmlElement Ausgabe = await api.GetBekannteSchaedenList(strCompany, iVehicleId);
            lstSchaeden = clsFunktionen.GetListe<clsBekannteSchaeden>(Ausgabe);

            BekannteSchaedenListAdapter adapter = new BekannteSchaedenListAdapter(lstSchaeden, this);
            // Each lambda reads lstSchaeden when the click happens. For example, a tap on the
            // second photo of row 3 shows lstSchaeden[3].Bild2.
            adapter.Bild1Click += (sender, e) => ShowBild(lstSchaeden[e.Position].Bild1);
            adapter.Bild2Click += (sender, e) => ShowBild(lstSchaeden[e.Position].Bild2);
            adapter.Bild3Click += (sender, e) => ShowBild(lstSchaeden[e.Position].Bild3);
            adapter.Bild4Click += (sender, e) => ShowBild(lstSchaeden[e.Position].Bild4);
            recyclerViewBekannteSchaeden.SetAdapter(adapter);
        }

        /// <summary>
        /// An empty photo slot (no bytes) opens nothing.
        /// </summary>
        private void ShowBild(byte[] bild)
        {
            // Covers both a slot the server left null and a zero-length array.
            if (bild == null || bild.Length == 0)
            {
                return;
            }

            // The fragment is given the damage photo's byte array and shown as a dialog tagged
            // "Bild".
            BildAnzeigenBekannteSchaeden_Fragment dialog = new BildAnzeigenBekannteSchaeden_Fragment(bild);
            AndroidX.Fragment.App.FragmentTransaction fragTransaction = SupportFragmentManager.BeginTransaction();
            dialog.Show(fragTransaction, "Bild");
        }
    }
}

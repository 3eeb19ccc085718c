/*
 * Lists general documents, either for a vehicle when the extra Modul is exactly "Vehicle" or
 * otherwise for a driver. When the device position is known, the driver request includes it.
 * Tapping a row fetches that document, passes it to clsFunktionen.DokumentAnzeigen, and reports it
 * as opened only when displaying succeeded. Every server call is wrapped in ShowProgressDialogue
 * and CloseProgressDialogue, which share the single progressDialogue field.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Android.App;
using Android.Content;
using Android.Locations;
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
    /// Allgemeine Dokumente eines Fahrers (Modul "Driver") oder eines Fahrzeugs (Modul "Vehicle").
    /// </summary>
    [Activity(Label = "", Theme = "@style/AppTheme", MainLauncher = false)]
    public class DocumantationListActivity : AppCompatActivity
    {
        private TextView txtTitle;
        private RecyclerView recyclerViewDokumentation;

        private string strCompany = "";
        private string strDriverName;
        private string strModul;
        /// <summary>
        /// All three ids are sent when a document is marked as opened, whichever module is active;
        /// any id whose extra is missing is parsed from an empty string.
        /// </summary>
        private int iDriverId;
        private int iVehicleId;
        private int iBenutzerId;

        /// <summary>
        /// Same instance the adapter shows, so e.Position in the click handler indexes the tapped
        /// row.
        /// </summary>
        private List<clsTaskDokument> lstDokumente = new List<clsTaskDokument>();

        /// <summary>
        /// Holds only the most recently shown dialog; CloseProgressDialogue dismisses that one.
        /// </summary>
        ProgressDialogueFragment progressDialogue;

        private clsWelroTroApi api = new clsWelroTroApi();

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.DokumentationListView);

            txtTitle = FindViewById<TextView>(Resource.Id.textViewDokumentationTitel);
            recyclerViewDokumentation = FindViewById<RecyclerView>(Resource.Id.recyclerViewDokumentation);
            recyclerViewDokumentation.SetLayoutManager(new LinearLayoutManager(this));

            strCompany = Intent.GetStringExtra("Company") ?? string.Empty;
            strDriverName = Intent.GetStringExtra("DriverName") ?? string.Empty;
            strModul = Intent.GetStringExtra("Modul") ?? string.Empty;
            iDriverId = clsFunktionen.GetIntValue(Intent.GetStringExtra("DriverId") ?? string.Empty, 0);
            iVehicleId = clsFunktionen.GetIntValue(Intent.GetStringExtra("VehicleId") ?? string.Empty, 0);
            iBenutzerId = clsFunktionen.GetIntValue(Intent.GetStringExtra("BenutzerId") ?? string.Empty, 0);

            // The title shows the driver name in both modules.
            txtTitle.Text = strDriverName;

            // The device language code from the Java default locale is sent with every list
            // request.
            string strSprache = Java.Util.Locale.Default.Language;
            XmlElement Ausgabe;

            ShowProgressDialogue(this.Resources.GetString(Resource.String.text_loading_data));
            // Any other value, including an empty or missing Modul, takes the driver branch.
            if (strModul == "Vehicle")
            {
                Ausgabe = await api.GetDokumentenListVehicle(strCompany, iVehicleId, strSprache);
            }
            else
            {
                // Mit bekanntem Standort kommen auch die Dokumente der Orte in der Nähe.
                Location location = clsFunktionen.GetStandort(this);
                if (location != null)
                {
                    // Position-aware driver request; it is used only when GetStandort returned a
                    // location.
                    Ausgabe = await api.GetDokumentenListDriverMitStandort(strCompany, iDriverId, strSprache, location.Latitude, location.Longitude);
                }
                else
                {
                    Ausgabe = await api.GetDokumentenListDriver(strCompany, iDriverId, strSprache);
                }
            }
            // Closed after whichever request ran.
            CloseProgressDialogue();

            // The adapter is built only after loading, so the list it receives is already filled.
            lstDokumente = clsFunktionen.GetListe<clsTaskDokument>(Ausgabe);
            DokumentationAdapter adapter = new DokumentationAdapter(lstDokumente, this);
            adapter.LayoutReadDokumentClick += Adapter_LayoutReadDokumentClick;
            recyclerViewDokumentation.SetAdapter(adapter);
        }

        /// <summary>
        /// Async void handler: the progress dialog covers only the fetch, not the display step.
        /// </summary>
        async void Adapter_LayoutReadDokumentClick(object sender, DokumentationDokuemnteClickEventArgs e)
        {
            clsTaskDokument objDokument = lstDokumente[e.Position];

            ShowProgressDialogue(this.Resources.GetString(Resource.String.text_loading_data));
            XmlElement Ausgabe = await api.GetDokumentAllgemein(strCompany, objDokument.DokumentId);
            CloseProgressDialogue();

            // When the document cannot be shown, an error dialog appears and the opened status is
            // not sent.
            if (!clsFunktionen.DokumentAnzeigen(this, Ausgabe))
            {
                ShowNegativeAction(this.Resources.GetString(Resource.String.fehler));
                return;
            }

            // Runs only after a successful display and passes driver, vehicle and user ids
            // together.
            await api.SetDokumentAllgemeinStatusGeoefnet(strCompany, objDokument.DokumentId, iDriverId, iVehicleId, iBenutzerId);
        }

        /// <summary>
        /// Creates a new non-cancelable dialog on every call and replaces the field.
        /// </summary>
        private void ShowProgressDialogue(string status)
        {
            try
            {
                progressDialogue = new ProgressDialogueFragment(status);
                AndroidX.Fragment.App.FragmentTransaction fragTransaction = SupportFragmentManager.BeginTransaction();
                progressDialogue.Cancelable = false;
                progressDialogue.Show(fragTransaction, "Progress");
            }
            catch (Java.Lang.Exception ex)
            {
            }
        }

        private void CloseProgressDialogue()
        {
            try
            {
                progressDialogue.Dismiss();
            }
            catch (Java.Lang.Exception ex)
            {
            }
        }

        /// <summary>
        /// Non-cancelable error dialog tagged "Correct"; the list stays open behind it.
        /// </summary>
        private void ShowNegativeAction(string strMessage)
        {
            NegativeAction_Fragment objW = new NegativeAction_Fragment(strMessage);
            AndroidX.Fragment.App.FragmentTransaction fragTransaction = SupportFragmentManager.BeginTransaction();
            objW.Cancelable = false;
            objW.Show(fragTransaction, "Correct");
        }
    }
}

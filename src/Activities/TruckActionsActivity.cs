/*
 * Vehicle menu. It reads the vehicle from the intent extras and hides every card. It then loads
 * the functions granted to the company and the server's ids and tag data for the vehicle. The
 * granted cards appear only if that vehicle is known and the login or tag check passes. Each card
 * opens another activity with company and vehicle extras, except pallets, which opens a number
 * picker and sends the chosen count. Task and damage counters reload on every OnStart. Without a
 * login, Back is ignored.
 */
using System;
using System.Threading.Tasks;
using System.Xml;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.CardView.Widget;
using WelroTro.Classes;
using WelroTro.Fragments;

namespace WelroTro.Activities
{
    [Activity(Label = "", Theme = "@style/AppTheme", MainLauncher = false)]
    public class TruckActionsActivity : AppCompatActivity
    {
        private TextView txtTitle;
        private TextView textViewSchaedenAnzahl;
        private TextView textViewAufgabenAnzahl;

        private LinearLayout InventarCheckLayout;
        private LinearLayout SchaedenListeLayout;
        private LinearLayout SchadenMeldenLayout;
        private LinearLayout AufgabenLayout;
        private LinearLayout DokumentationLayout;
        private LinearLayout LinksLayout;
        private LinearLayout PalettenLayout;

        /// <summary>
        /// Cards are shown or hidden as a whole; the layouts inside them take the clicks.
        /// </summary>
        private CardView CardViewInventarCheck;
        private CardView CardViewSchaedenListe;
        private CardView CardViewSchadenMelden;
        private CardView CardViewAufgaben;
        private CardView CardViewDokumentation;
        private CardView CardViewLinks;
        private CardView CardViewPaletten;

        private string strCompany = "";
        private string strDriverName;
        private string strDriverId;
        private string strVehicleName;
        private int iVehicleId;
        private bool bLogin;

        // The vehicle as the server knows it (GetIdsVehicle); the driver's own tag values in clsVariableNamen stay as they are.
        private int iVehicleIdApi;
        /// <summary>
        /// The tag sequence number the server holds for this vehicle, compared with the tag that
        /// was read.
        /// </summary>
        private int iNFC_Tag_Seq_Nr;
        private bool bNFC_Tag_Gesperrt;

        private clsWelroTroApi api = new clsWelroTroApi();

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.TruckActionsView);

            txtTitle = FindViewById<TextView>(Resource.Id.headerTextView);
            textViewSchaedenAnzahl = FindViewById<TextView>(Resource.Id.textViewSchaedenAnzahl);
            textViewAufgabenAnzahl = FindViewById<TextView>(Resource.Id.textViewAufgabenAnzahl);

            CardViewInventarCheck = FindViewById<CardView>(Resource.Id.CardViewInventarCheck);
            CardViewSchaedenListe = FindViewById<CardView>(Resource.Id.CardViewSchaedenListe);
            CardViewSchadenMelden = FindViewById<CardView>(Resource.Id.CardViewSchadenMelden);
            CardViewAufgaben = FindViewById<CardView>(Resource.Id.CardViewAufgaben);
            CardViewDokumentation = FindViewById<CardView>(Resource.Id.CardViewDokumentation);
            CardViewLinks = FindViewById<CardView>(Resource.Id.CardViewLinks);
            CardViewPaletten = FindViewById<CardView>(Resource.Id.CardViewPaletten);
            // Pallets stay hidden until IsPaletten confirms them for this vehicle.
            CardViewPaletten.Visibility = ViewStates.Gone;

            InventarCheckLayout = FindViewById<LinearLayout>(Resource.Id.InventarCheckLayout);
            InventarCheckLayout.Click += InventarCheckLayout_Click;

            SchaedenListeLayout = FindViewById<LinearLayout>(Resource.Id.SchaedenListeLayout);
            SchaedenListeLayout.Click += SchaedenListeLayout_Click;

            SchadenMeldenLayout = FindViewById<LinearLayout>(Resource.Id.SchadenMeldenLayout);
            SchadenMeldenLayout.Click += SchadenMeldenLayout_Click;

            AufgabenLayout = FindViewById<LinearLayout>(Resource.Id.AufgabenLayout);
            AufgabenLayout.Click += AufgabenLayout_Click;

            DokumentationLayout = FindViewById<LinearLayout>(Resource.Id.DokumentationLayout);
            DokumentationLayout.Click += DokumentationLayout_Click;

            LinksLayout = FindViewById<LinearLayout>(Resource.Id.LinksLayout);
            LinksLayout.Click += LinksLayout_Click;

            PalettenLayout = FindViewById<LinearLayout>(Resource.Id.PalettenLayout);
            PalettenLayout.Click += PalettenLayout_Click;

            strCompany = Intent.GetStringExtra("Company") ?? string.Empty;
            strDriverName = Intent.GetStringExtra("DriverName") ?? string.Empty;
            strDriverId = Intent.GetStringExtra("DriverId") ?? string.Empty;
            strVehicleName = Intent.GetStringExtra("VehicleName") ?? string.Empty;
            // The vehicle id arrives as a string extra and is parsed here.
            iVehicleId = clsFunktionen.GetIntValue(Intent.GetStringExtra("VehicleId") ?? string.Empty);
            // Login defaults to false (a vehicle tag), which disables the back button in OnBackPressed.
            bLogin = Intent.GetBooleanExtra("Login", false);

            txtTitle.Text = strVehicleName;

            // Everything is hidden before the async loads, so no card can be used before the
            // checks.
            SetFunktionen(false);
            // The functions load before the ids; the result of GetData is ignored.
            await GetData();
            await GetVehicleIds();

            // As DriverActionsActivity.SetFunktionen for a driver: a login, or the tag read (none: -999) matching
            // the vehicle's and the vehicle's tag not locked. A vehicle the server does not know gets no cards.
            if (iVehicleIdApi <= 0 || !((clsVariableNamen.NFC_Tag_Seq_Nr_nfcTAG == iNFC_Tag_Seq_Nr || clsVariableNamen.NFC_Tag_Seq_Nr_nfcTAG == -999) && !bNFC_Tag_Gesperrt || bLogin))
            {
                // The cards stay hidden and the activity stays open with this message.
                ShowNegativeAction(this.Resources.GetString(Resource.String.text_no_nfc_matching_vehicle));
                return;
            }

            // Reached when && binds before || in the check above. For example: tag 7 read, vehicle
            // tag 7, not locked; or the -999 value, not locked; or bLogin true, even when locked.
            SetFunktionen(true);

            // Checked with the vehicle id from the intent, not iVehicleIdApi, and only after
            // access was granted.
            if (await api.IsPaletten(strCompany, iVehicleId))
            {
                CardViewPaletten.Visibility = ViewStates.Visible;
            }
        }

        protected override void OnStart()
        {
            base.OnStart();

            // Runs on every start, so returning from tasks or damage screens shows current counts;
            // GetCounters is async void and not awaited.
            GetCounters();
        }

        /// <summary>
        /// Reads the vehicle functions (root FahrzeugFunktionen, one code per grandchild, as
        /// DriverFunktionen) into clsVehicleFunktionen; a failed call leaves them all false.
        /// </summary>
        private async Task<bool> GetData()
        {
            // All flags are reset before parsing, so codes missing from the reply, or a failed
            // call, leave those functions off. The flags are static and shared.
            XmlElement Ausgabe = await api.GetFahrzeugFunktionen(strCompany);

            clsVehicleFunktionen.InventarCheck = false;
            clsVehicleFunktionen.SchaedenListe = false;
            clsVehicleFunktionen.SchadenMelden = false;
            clsVehicleFunktionen.Aufgaben = false;
            clsVehicleFunktionen.Dokumentation = false;
            clsVehicleFunktionen.Links = false;

            if (Ausgabe != null && Ausgabe.Name == "FahrzeugFunktionen")
            {
                foreach (XmlNode xmlFunktionNode in Ausgabe.ChildNodes)
                {
                    foreach (XmlNode xmlNode in xmlFunktionNode.ChildNodes)
                    {
                        // Codes are compared by their text; unknown codes are ignored.
                        switch (xmlNode.InnerText)
                        {
                            case "V_IC":
                                clsVehicleFunktionen.InventarCheck = true;
                                break;
                            case "V_SL":
                                clsVehicleFunktionen.SchaedenListe = true;
                                break;
                            case "V_SM":
                                clsVehicleFunktionen.SchadenMelden = true;
                                break;
                            case "V_AU":
                                clsVehicleFunktionen.Aufgaben = true;
                                break;
                            case "V_DO":
                                clsVehicleFunktionen.Dokumentation = true;
                                break;
                            case "V_LI":
                                clsVehicleFunktionen.Links = true;
                                break;
                        }
                    }
                }
            }
            // Always true.
            return true;
        }

        private async Task GetVehicleIds()
        {
            // Without a "Vehicle" reply the fields keep their defaults, so iVehicleIdApi stays 0
            // and the access check fails.
            XmlElement Ausgabe = await api.GetIdsVehicle(strCompany, iVehicleId);
            if (Ausgabe != null && Ausgabe.Name == "Vehicle")
            {
                foreach (XmlNode xmlFahrzeugNode in Ausgabe.ChildNodes)
                {
                    switch (xmlFahrzeugNode.Name)
                    {
                        case "VehicleId":
                            iVehicleIdApi = clsFunktionen.GetIntValue(xmlFahrzeugNode.InnerText);
                            break;
                        case "NFC_Tag_Seq_Nr":
                            iNFC_Tag_Seq_Nr = clsFunktionen.GetIntValue(xmlFahrzeugNode.InnerText);
                            break;
                        case "NFC_Tag_Gesperrt":
                            bNFC_Tag_Gesperrt = clsFunktionen.GetBoolValue(xmlFahrzeugNode.InnerText);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Shows the cards that the vehicle functions grant; with bFreigabe false (not loaded or not allowed yet) none.
        /// </summary>
        private void SetFunktionen(bool bFreigabe)
        {
            // A card is visible only if both the release and its function flag are true.
            CardViewInventarCheck.Visibility = bFreigabe && clsVehicleFunktionen.InventarCheck ? ViewStates.Visible : ViewStates.Gone;
            CardViewSchaedenListe.Visibility = bFreigabe && clsVehicleFunktionen.SchaedenListe ? ViewStates.Visible : ViewStates.Gone;
            CardViewSchadenMelden.Visibility = bFreigabe && clsVehicleFunktionen.SchadenMelden ? ViewStates.Visible : ViewStates.Gone;
            CardViewAufgaben.Visibility = bFreigabe && clsVehicleFunktionen.Aufgaben ? ViewStates.Visible : ViewStates.Gone;
            CardViewDokumentation.Visibility = bFreigabe && clsVehicleFunktionen.Dokumentation ? ViewStates.Visible : ViewStates.Gone;
            CardViewLinks.Visibility = bFreigabe && clsVehicleFunktionen.Links ? ViewStates.Visible : ViewStates.Gone;
        }

        private async void GetCounters()
        {
            XmlElement Ausgabe = await api.GetVehicleTasksCounter(strCompany, iVehicleId);
            // Without a "TasksCounter" reply the task count text stays unchanged.
            if (Ausgabe != null && Ausgabe.Name == "TasksCounter")
            {
                foreach (XmlNode xmlNode in Ausgabe.ChildNodes)
                {
                    if (xmlNode.Name == "Tasks")
                    {
                        textViewAufgabenAnzahl.Text = clsFunktionen.GetIntValue(xmlNode.InnerText).ToString();
                    }
                }
            }

            // The damage count is fetched separately and written as returned.
            textViewSchaedenAnzahl.Text = (await api.GetAnzahlSchadenmeldungen(strCompany, iVehicleId)).ToString();
        }

        void InventarCheckLayout_Click(object sender, EventArgs e)
        {
            Intent IntentInventarCheck = new Intent(this, typeof(InventarCheckActivity));
            IntentInventarCheck.PutExtra("Company", strCompany);
            IntentInventarCheck.PutExtra("VehicleName", strVehicleName);
            // Vehicle id as a string extra; SchadenMeldenActivity parses it with GetIntValue.
            IntentInventarCheck.PutExtra("VehicleId", iVehicleId.ToString());
            this.StartActivity(IntentInventarCheck);
        }

        void SchaedenListeLayout_Click(object sender, EventArgs e)
        {
            Intent IntentBekannteSchaeden = new Intent(this, typeof(BekannteSchaedenActivity));
            IntentBekannteSchaeden.PutExtra("Company", strCompany);
            IntentBekannteSchaeden.PutExtra("VehicleName", strVehicleName);
            IntentBekannteSchaeden.PutExtra("VehicleId", iVehicleId.ToString());
            this.StartActivity(IntentBekannteSchaeden);
        }

        void SchadenMeldenLayout_Click(object sender, EventArgs e)
        {
            Intent IntentSchadenMelden = new Intent(this, typeof(SchadenMeldenActivity));
            IntentSchadenMelden.PutExtra("Company", strCompany);
            IntentSchadenMelden.PutExtra("VehicleName", strVehicleName);
            IntentSchadenMelden.PutExtra("VehicleId", iVehicleId.ToString());
            this.StartActivity(IntentSchadenMelden);
        }

        void AufgabenLayout_Click(object sender, EventArgs e)
        {
            Intent IntentTasksListActivity = new Intent(this, typeof(TasksListActivity));
            IntentTasksListActivity.PutExtra("Company", strCompany);
            IntentTasksListActivity.PutExtra("DriverName", strDriverName);
            // TasksListActivity reads DriverId as a string and VehicleId and BenutzerId as ints.
            // DriverId "0" and BenutzerId 0 leave only the vehicle as the filter.
            IntentTasksListActivity.PutExtra("DriverId", "0");
            IntentTasksListActivity.PutExtra("VehicleId", iVehicleId);
            IntentTasksListActivity.PutExtra("BenutzerId", 0);
            this.StartActivity(IntentTasksListActivity);
        }

        void DokumentationLayout_Click(object sender, EventArgs e)
        {
            Intent IntentDocumantationListActivity = new Intent(this, typeof(DocumantationListActivity));
            IntentDocumantationListActivity.PutExtra("Company", strCompany);
            IntentDocumantationListActivity.PutExtra("DriverName", strDriverName);
            // This screen gets every id as a string, plus Modul "Vehicle".
            IntentDocumantationListActivity.PutExtra("DriverId", "0");
            IntentDocumantationListActivity.PutExtra("VehicleId", iVehicleId.ToString());
            IntentDocumantationListActivity.PutExtra("BenutzerId", "0");
            IntentDocumantationListActivity.PutExtra("Modul", "Vehicle");
            this.StartActivity(IntentDocumantationListActivity);
        }

        void LinksLayout_Click(object sender, EventArgs e)
        {
            Intent IntentLinksActivity = new Intent(this, typeof(LinksActivity));
            // isDriver is a string "0" while VehicleId is an int extra.
            IntentLinksActivity.PutExtra("isDriver", "0");
            IntentLinksActivity.PutExtra("VehicleId", iVehicleId);
            this.StartActivity(IntentLinksActivity);
        }

        void PalettenLayout_Click(object sender, EventArgs e)
        {
            NumberPickerDialog_Fragment dialog = new NumberPickerDialog_Fragment(99, 0);
            dialog.OnButtonCliced += PalettenDialog_OnButtonCliced;
            AndroidX.Fragment.App.FragmentTransaction fragTransaction = SupportFragmentManager.BeginTransaction();
            dialog.Cancelable = false;
            dialog.Show(fragTransaction, "Paletten");
        }

        async void PalettenDialog_OnButtonCliced(object sender, EventArgs e)
        {
            // The handler assumes the picker always raises NumberPickerDialogClickEventArgs; any
            // other type would make the cast throw.
            int iAnzahl = ((NumberPickerDialogClickEventArgs)e).PickerValue;

            // The picked count is sent for the vehicle id from the intent.
            if (await api.SendPalettenAnzahl(strCompany, iVehicleId, iAnzahl))
            {
                ShowPositiveAction(this.Resources.GetString(Resource.String.paletten_gesendet));
            }
            else
            {
                ShowNegativeAction(this.Resources.GetString(Resource.String.paletten_nicht_gesendet));
            }
        }

        public override void OnBackPressed()
        {
            // Back is ignored unless the screen was opened by a login.
            if (!bLogin)
            {
                return;
            }
            base.OnBackPressed();
        }

        private void ShowPositiveAction(string strMessage)
        {
            PositiveAction_Fragment objW = new PositiveAction_Fragment(strMessage);
            AndroidX.Fragment.App.FragmentTransaction fragTransaction = SupportFragmentManager.BeginTransaction();
            objW.Cancelable = false;
            objW.Show(fragTransaction, "Correct");
        }

        private void ShowNegativeAction(string strMessage)
        {
            NegativeAction_Fragment objW = new NegativeAction_Fragment(strMessage);
            AndroidX.Fragment.App.FragmentTransaction fragTransaction = SupportFragmentManager.BeginTransaction();
            objW.Cancelable = false;
            objW.Show(fragTransaction, "Correct");
        }
    }
}

/*
 * Builds a driver's or system user's start menu of function tiles and opens a feature screen when
 * a tile is tapped. OnCreate reads the login extras and, depending on whether a driver id is
 * present, loads ids and NFC data into the shared clsVariableNamen fields and function flags into
 * the static clsDriverFunktionen. SetFunktionen then compares the NFC tag numbers and shows only
 * the cards whose flags are set. OnStart cancels notifications, checks the idle logout time
 * against the stored last login and refreshes the task and message counters. Tile handlers repeat
 * that logout check before starting the next activity.
 */
using System;
using System.Threading.Tasks;
using System.Xml;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using AndroidX.AppCompat.App;
using WelroTro.Classes;
using AndroidX.Fragment.App;
using WelroTro.Fragments;
using AndroidX.CardView.Widget;
using AndroidX.Core.App;
using Android;
using Android.Content.PM;
using Android.Graphics;


namespace WelroTro.Activities
{
    /// <summary>
    /// Orientation and screen size changes are handled without recreating the activity, so the
    /// network loading in OnCreate does not run again when the device is rotated.
    /// </summary>
    [Activity(Label = "", Theme = "@style/AppTheme", MainLauncher = false, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class DriverActionsActivity : AppCompatActivity
    {
        private TextView txtTilte;
        private TextView txtVersion;
        private LinearLayout UrlaubLayout;
        private LinearLayout KrankmeldungLayout;
        private LinearLayout SelectAssetLayout;
        private LinearLayout ArbeitszeiterfassungLayout;
        private LinearLayout AufgabenLayout;
        private LinearLayout DokumentationLayout;
        private LinearLayout MessagingLayout;
        private LinearLayout LinksLayout;
        private LinearLayout LocationsLayout;
        private LinearLayout MyVehicleLayout;

        /// <summary>
        /// Standard vehicle details filled by GetDriverIds and read by SetFunktionen; an id of 0 or
        /// less keeps the My Vehicle card hidden.
        /// </summary>
        private TextView textViewVehicleBezeichnung;
        private string strVehicleKurzform = "";
        private string strVehicleBezeichnung = "";
        int iStandardVehicle_ID = 0;
        private CardView CardViewUrlaub;
        private CardView CardViewKrankmeldung;
        private CardView CardViewAssetAuswahl;
        private CardView CardViewArbeitszeiterfassung;
        private CardView CardViewAufgaben;
        private CardView CardViewDokumentation;
        private CardView CardViewMessaging;
        private CardView CardViewLinks;
        private CardView CardViewLocations;
        private CardView CardViewMyVehicle;

        /// <summary>
        /// Counter badges on the task and messaging tiles, filled by GetCounters on the UI thread.
        /// </summary>
        private Button buttonNewTaskCounter;
        private Button buttonTaskCounter; 
        private Button buttonNewMessagesCounter;
        private Button buttonMessagesCounter; 

        /// <summary>
        /// Company, name and id strings come from the intent extras and are passed on unchanged to
        /// most of the activities started from the tiles.
        /// </summary>
        private string strCompany = "";
        private string strDriverName;
        private string strDriverId;
        private string strSystembenutzerId;
        private int iDriverId;
        private int iSystembenutzerId;
        /// <summary>
        /// Login mode flags read from the intent; bLogin and bFsLogin let SetFunktionen show
        /// functions even when the NFC tag numbers do not match.
        /// </summary>
        private bool bLogin;
        private bool bBerechtigungenHeruntergelden;
        /// <summary>
        /// Set by CheckAnmeldung once the idle logout time has passed; nothing in this class sets
        /// it back to false, so from then on every guarded tile does nothing and OnBackPressed lets
        /// the user leave.
        /// </summary>
        private bool bErneutAnmelden;
        private bool bLoginVonNFCActivity;
        private bool bFsLogin;

        /// <summary>
        /// Kept in a field so that CloseProgressDialogue can dismiss the dialog that
        /// ShowProgressDialogue opened.
        /// </summary>
        ProgressDialogueFragment progressDialogue;


        /// <summary>
        /// Hold the last parsed counts; when a counter response is missing or malformed, the
        /// previous values are shown again.
        /// </summary>
        private int iAnzahlNeueTasks = 0;
        private int iAnzahlAktueleTasks = 0;
        private int iAnzahlNeueMessages = 0;
        private int iAnzahlAktueleMessages = 0;

        /// <summary>
        /// Local user settings row; CheckAnmeldung reads its LastLogin, so it must be loaded before
        /// that check runs.
        /// </summary>
        private clsUserSettings objUS;

        private clsWelroTroApi api = new clsWelroTroApi();


        /// <summary>
        /// OnCreate is async void, so Android's lifecycle carries on to OnStart as soon as the
        /// first await yields, while the id and function data are still loading in the background.
        /// </summary>
        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.DriverActionsView);

            txtTilte = FindViewById<TextView>(Resource.Id.headerTextView);
            txtVersion = FindViewById<TextView>(Resource.Id.VersionsTextView);

            CardViewUrlaub = FindViewById<CardView>(Resource.Id.CardViewUrlaub);
            CardViewKrankmeldung = FindViewById<CardView>(Resource.Id.CardViewKrankmeldung);
            CardViewAssetAuswahl = FindViewById<CardView>(Resource.Id.CardViewAssetAuswahl);
            CardViewArbeitszeiterfassung = FindViewById<CardView>(Resource.Id.CardViewArbeitszeiterfassung);
            CardViewAufgaben = FindViewById<CardView>(Resource.Id.CardViewAufgaben);
            CardViewDokumentation = FindViewById<CardView>(Resource.Id.CardViewDokumentation);
            CardViewMessaging = FindViewById<CardView>(Resource.Id.CardViewMessaging);
            CardViewLinks = FindViewById<CardView>(Resource.Id.CardViewLinks);
            CardViewLocations = FindViewById<CardView>(Resource.Id.CardViewLocations);
            CardViewMyVehicle = FindViewById<CardView>(Resource.Id.CardViewMyVehicle);
            // Hides every card before any data is loaded, so only the cards that SetFunktionen
            // turns on later become visible.
            OptionenAusblenden();

            UrlaubLayout = FindViewById<LinearLayout>(Resource.Id.UrlaubLayout);
            UrlaubLayout.Click += UrlaubLayout_Click;

            KrankmeldungLayout = FindViewById<LinearLayout>(Resource.Id.KrankmeldungLayout);
            KrankmeldungLayout.Click += KrankmeldungLayout_Click;

            SelectAssetLayout = FindViewById<LinearLayout>(Resource.Id.SelectAssetLayout);
            SelectAssetLayout.Click += SelectAssetLayout_Click;

            ArbeitszeiterfassungLayout = FindViewById<LinearLayout>(Resource.Id.ArbeitszeiterfassungLayout);
            ArbeitszeiterfassungLayout.Click += ArbeitszeiterfassungLayout_Click;

            AufgabenLayout = FindViewById<LinearLayout>(Resource.Id.AufgabenLayout);
            AufgabenLayout.Click += AufgabenLayout_Click;

            DokumentationLayout = FindViewById<LinearLayout>(Resource.Id.DokumentationLayout);
            DokumentationLayout.Click += DokumentationLayout_Click;

            MessagingLayout = FindViewById<LinearLayout>(Resource.Id.MessagingLayout);
            MessagingLayout.Click += MessagingLayout_Click;

            LinksLayout = FindViewById<LinearLayout>(Resource.Id.LinksLayout);
            LinksLayout.Click += LinksLayout_Click;

            LocationsLayout = FindViewById<LinearLayout>(Resource.Id.LocationsLayout);
            LocationsLayout.Click += LocationsLayout_Click;

            MyVehicleLayout = FindViewById<LinearLayout>(Resource.Id.MyVehicleLayout);
            MyVehicleLayout.Click += MyVehicleLayout_Click;
            textViewVehicleBezeichnung = FindViewById<TextView>(Resource.Id.textViewMyVehicleBezeichnung);

            buttonNewTaskCounter = FindViewById<Button>(Resource.Id.buttonNewTaskCounter);
            buttonTaskCounter = FindViewById<Button>(Resource.Id.buttonTaskCounter);
            buttonNewMessagesCounter = FindViewById<Button>(Resource.Id.buttonNewMessagesCounter);
            // The messaging badges start invisible; GetCounters shows the new-messages badge only
            // when its count is above zero.
            buttonNewMessagesCounter.Visibility = ViewStates.Invisible;
            buttonMessagesCounter = FindViewById<Button>(Resource.Id.buttonMessagesCounter);
            buttonMessagesCounter.Visibility = ViewStates.Invisible;

            // Missing string extras become empty strings rather than null, so the comparisons and
            // parsing below do not have to check for null.
            strCompany = Intent.GetStringExtra("Company") ?? string.Empty;
            strDriverName = Intent.GetStringExtra("DriverName") ?? string.Empty;
            // A name such as "abc,def" becomes "ABC def": the part before the first comma is
            // uppercased and the second part is appended. A comma at position 0 is skipped because
            // IndexOf must be above 0, and any parts after the second are dropped.
            if (strDriverName.IndexOf(',') > 0)
            {
                string[] parts = strDriverName.Split(',');
                strDriverName = parts[0].ToUpper() + " " + parts[1];
            }
            strDriverId = Intent.GetStringExtra("DriverId") ?? string.Empty;
            strSystembenutzerId = Intent.GetStringExtra("SystembenutzerId") ?? string.Empty;
            bLogin = Intent.GetBooleanExtra("Login", false);
            bFsLogin = Intent.GetBooleanExtra("FsLogin", false);
            bLoginVonNFCActivity = Intent.GetBooleanExtra("LoginVonNFCActivity", false);
            bBerechtigungenHeruntergelden = Intent.GetBooleanExtra("Berechtigungen", false);

            // With no company extra, fixed company, name and driver id values are used, so the
            // driver branch below is taken.
            if (strCompany == "")
            {            
                strCompany = "WelroTro";
                strDriverName = "Max Mustermann";
                strDriverId = "3";
            }

            // The numeric ids decide the branch below: a driver id above 0 selects the driver
            // path, and anything else selects the system user path.
            iDriverId = clsFunktionen.GetIntValue(strDriverId);
            iSystembenutzerId = clsFunktionen.GetIntValue(strSystembenutzerId);

            // Shows a non-cancelable progress dialog and loads the ids first and then the function
            // flags, so that the NFC values and vehicle data are set before the cards are
            // evaluated.
            if (bBerechtigungenHeruntergelden || !bBerechtigungenHeruntergelden)
            {
                ShowProgressDialogue(this.Resources.GetString(Resource.String.text_loading_data));
                // On the driver path SetFunktionen is called here after the awaits. On the system
                // user path it is called from inside GetDataSystembenutzer instead.
                if (iDriverId > 0)
                {
                    await GetDriverIds();
                    await GetData();
                    CloseProgressDialogue();
                    // Runs on the UI thread because the await continuations come back to the
                    // activity's context, so setting card visibility is allowed here.
                    SetFunktionen();
                }
                else
                {
                    await GetSystembenutzerIds();
                    await GetDataSystembenutzer();
                }                              
                CloseProgressDialogue();
            }
            else
            {
                SetFunktionen();
            }

            
                // strDriverName may already have been rewritten by GetDriverIds into last name
                // uppercased followed by the first name.
                txtTilte.Text = strDriverName;

            objUS = DatenbankSupport.UserSettingsGetUser();

            // Registers this instance in shared state; the tile handlers clear it again before
            // starting another activity.
            clsVariableNamen.driverActionsActivity = this;

            // Reads the installed package's version name to show in the footer.
            string strCurrentVersioName = ApplicationContext.PackageManager.GetPackageInfo(ApplicationContext.PackageName, 0).VersionName;
            txtVersion.Text = "WelroTro Mobile Version: " + strCurrentVersioName;

            // Fire-and-forget call; the messaging permission flags are written into shared state
            // whenever the response arrives, and nothing waits for them.
            GetMessagingBerechtigungen();
        }

        /// <summary>
        /// Runs on every return to this screen, so the notifications, the logout check and the
        /// counters are refreshed each time and not only on creation.
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();

            clsVariableNamen.driverActionsActivity = this;

            // Cancels all notifications posted by the app, because the counters fetched below show
            // the same pending items.
            NotificationManagerCompat Manager = NotificationManagerCompat.From(this.ApplicationContext);
            Manager.CancelAll();

            // Reloaded before CheckAnmeldung so that a login time saved by another screen is taken
            // into account.
            objUS = DatenbankSupport.UserSettingsGetUser();

            CheckAnmeldung();

            GetCounters();

            // On Android 13 (Tiramisu) and later the notification permission must be requested at
            // runtime; older versions grant it at install and skip this block.
            String[] PERMISSIONS = { Manifest.Permission.PostNotifications };
            if (Android.OS.Build.VERSION.SdkInt >= BuildVersionCodes.Tiramisu)
            {
                if (CheckSelfPermission(Android.Manifest.Permission.PostNotifications) != Permission.Granted)
                {
                    // Permission is not granted
                    RequestPermissions(PERMISSIONS, 0);
                }
            }
        }

        /// <summary>
        /// Fetches the driver record on a thread-pool thread and copies its child values into the
        /// shared clsVariableNamen fields and into this activity's vehicle fields. Only a root
        /// element named "User" is read; children with other names are ignored, and children that
        /// are missing leave the earlier values in place. The result is always true, so callers
        /// only await completion.
        /// </summary>
        private async Task<bool> GetDriverIds()
        {
            await Task.Run(async () =>
            {
                // Uses the company and driver id stored in clsVariableNamen, not the values parsed
                // from this activity's intent.
                XmlElement Ausgabe = await api.GetIdsDriver(clsVariableNamen.Company, clsVariableNamen.DriverId);
                if (Ausgabe != null && Ausgabe.Name == "User")
                {
                    foreach (XmlNode xmlChildNode in Ausgabe.ChildNodes)
                    {
                        switch (xmlChildNode.Name)
                        {
                            case "UnternehmenId":
                                clsVariableNamen.UnternehmenId = clsFunktionen.GetIntValue(xmlChildNode.InnerText);
                                break;
                            case "GruppenId":
                                clsVariableNamen.GruppenId = clsFunktionen.GetIntValue(xmlChildNode.InnerText);
                                break;
                            case "Vorname":
                                clsVariableNamen.DriverVorname = xmlChildNode.InnerText;
                                break;
                            case "Nachname":
                                clsVariableNamen.DriverNachname = xmlChildNode.InnerText;
                                break;
                            // The NFC sequence number from the server is later compared with the
                            // number read from the tag in SetFunktionen and GetDataSystembenutzer.
                            case "NFC_Tag_Seq_Nr":
                                clsVariableNamen.NFC_Tag_Seq_Nr_API = clsFunktionen.GetIntValue(xmlChildNode.InnerText);
                                break;
                            case "NFC_Tag_Gesperrt":
                                clsVariableNamen.NFC_Tag_Gesperrt = clsFunktionen.GetBoolValue(xmlChildNode.InnerText);
                                break;
                            case "VehicleId":
                                iStandardVehicle_ID = clsFunktionen.GetIntValue(xmlChildNode.InnerText);
                                break;
                            case "VehicleKurzform":
                                strVehicleKurzform = xmlChildNode.InnerText;
                                break;
                            case "VehicleBezeichung":
                                strVehicleBezeichnung = xmlChildNode.InnerText;
                                break;
                        }
                    }
                }

                // The title label may only be changed on the UI thread, so the formatted name is
                // assigned inside RunOnUiThread.
                if (clsVariableNamen.DriverVorname != null)
                {
                    RunOnUiThread(() =>
                    {
                        strDriverName = clsVariableNamen.DriverNachname.ToUpper() + " " + clsVariableNamen.DriverVorname;
                        txtTilte.Text = strDriverName;

                    });
                }
            });
            return true;
        }

        /// <summary>
        /// Same pattern as GetDriverIds for a system user: it reads the company id, short form,
        /// description and NFC tag values from a "User" element into shared state. It has no
        /// vehicle or title handling and always returns true.
        /// </summary>
        private async Task<bool> GetSystembenutzerIds()
        {
            await Task.Run(async () =>
            {
                XmlElement Ausgabe = await api.GetIdsSystembenutzer(clsVariableNamen.Company, clsVariableNamen.SystembenutzerId);
                if (Ausgabe != null && Ausgabe.Name == "User")
                {
                    foreach (XmlNode xmlChildNode in Ausgabe.ChildNodes)
                    {                        
                            switch (xmlChildNode.Name)
                            {
                            case "UnternehmenId":
                                   clsVariableNamen.UnternehmenId = clsFunktionen.GetIntValue(xmlChildNode.InnerText);
                                    break;
                            case "Kurzform":
                                clsVariableNamen.SystembenutzerKurzform = xmlChildNode.InnerText;
                                break;
                            case "Bezeichnung":
                                clsVariableNamen.SystembenutzerBezeichnung = xmlChildNode.InnerText;
                                break;
                            case "NFC_Tag_Seq_Nr":
                                clsVariableNamen.NFC_Tag_Seq_Nr_API = clsFunktionen.GetIntValue(xmlChildNode.InnerText);
                                break;
                            case "NFC_Tag_Gesperrt":
                                clsVariableNamen.NFC_Tag_Gesperrt = clsFunktionen.GetBoolValue(xmlChildNode.InnerText);
                                break;
                                 }
                        
                    }
                }
            });
            return true;            
        }

        /// <summary>
        /// Reads two messaging permission flags from a "User" element into shared state. Children
        /// with other names are ignored, and if the response is null or has another root name the
        /// flags keep their previous values.
        /// </summary>
        private async void GetMessagingBerechtigungen()
        {
            XmlElement Ausgabe = await api.GetMessagingBerechtigungen(clsVariableNamen.Company, clsVariableNamen.DriverId, clsVariableNamen.SystembenutzerId);
            if (Ausgabe != null && Ausgabe.Name == "User")
            {
                foreach (XmlNode xmlChildNode in Ausgabe.ChildNodes)
                {
                    switch (xmlChildNode.Name)
                        {
                            case "KommunikationDriver":
                            clsVariableNamen.DriverNachrichten = clsFunktionen.GetBoolValue(xmlChildNode.InnerText);
                                break;
                            case "KommunikationDisp":                                
                                clsVariableNamen.DispoNachrichten = clsFunktionen.GetBoolValue(xmlChildNode.InnerText);
                                break;
                        }
                    
                }
            }
        }

        /// <summary>
        /// Returns early when no logout time is configured (0). Otherwise it compares the last
        /// login with now minus AbmeldenNach minutes; a dialog whose button closes this activity is
        /// shown when the login is older than that.
        /// </summary>
        private void CheckAnmeldung()
        {
            if (clsDriverFunktionen.AbmeldenNach == 0)
            {
                return;
            }

            // With AbmeldenNach = 60 and the time now 10:00, the limit is 09:00, so a LastLogin of
            // 08:30 triggers the re-login dialog and a LastLogin of 09:15 does not.
            if (objUS.LastLogin < (System.DateTime.Now.AddMinutes(-clsDriverFunktionen.AbmeldenNach)))

            {
                ShowNegativeAction2(this.Resources.GetString(Resource.String.text_you_must_log_in_again));
                bErneutAnmelden = true;
            }
        }

        /// <summary>
        /// Decides from the NFC data and the login mode whether any functions may be used, then
        /// shows one card for each set flag in clsDriverFunktionen, plus the vehicle card when a
        /// standard vehicle exists.
        /// </summary>
        private void SetFunktionen()
        {
            // Because && binds tighter than ||, this reads as ((tag number equals the API number,
            // or tag number is -999) and tag not blocked) or bLogin or bFsLogin. Either login flag
            // therefore allows access even for a blocked or mismatched tag.
            if ((clsVariableNamen.NFC_Tag_Seq_Nr_nfcTAG == clsVariableNamen.NFC_Tag_Seq_Nr_API ||
                clsVariableNamen.NFC_Tag_Seq_Nr_nfcTAG == -999) &&
                clsVariableNamen.NFC_Tag_Gesperrt == false || 
                bLogin || bFsLogin)
            {               
                // A tag value of -999 together with a server sequence number above 0 passes the
                // outer test but is rejected here. For example, tag -999 and API 5 without any
                // login flag hides all cards and shows the no-matching-NFC message.
                if ((clsVariableNamen.NFC_Tag_Seq_Nr_nfcTAG == -999 && clsVariableNamen.NFC_Tag_Seq_Nr_API > 0) && bLogin == false && bFsLogin == false)
                {
                    OptionenAusblenden();
                    ShowNegativeAction(this.Resources.GetString(Resource.String.text_no_nfc_matching_your_driver_id));
                    return;
                }

                // Each card is only ever made visible here and never hidden, so the call relies on
                // OptionenAusblenden having hidden everything first.
                if (clsDriverFunktionen.Urlaub == true)
                {
                    CardViewUrlaub.Visibility = ViewStates.Visible;
                }

                if (clsDriverFunktionen.Krankmeldung == true)
                {
                    CardViewKrankmeldung.Visibility = ViewStates.Visible;
                }

                if (clsDriverFunktionen.AssetAuswahl == true)
                {
                    CardViewAssetAuswahl.Visibility = ViewStates.Visible;
                }

                if (clsDriverFunktionen.Arbeitszeiterfassung == true)
                {
                    CardViewArbeitszeiterfassung.Visibility = ViewStates.Visible;
                }

                if (clsDriverFunktionen.Aufgaben == true)
                {
                    CardViewAufgaben.Visibility = ViewStates.Visible;
                }

                if (clsDriverFunktionen.Dokumentation == true)
                {
                    CardViewDokumentation.Visibility = ViewStates.Visible;
                }

                if(clsDriverFunktionen.Messaging == true)
                {
                    CardViewMessaging.Visibility = ViewStates.Visible;
                }

                if (clsDriverFunktionen.Links == true)
                {
                    CardViewLinks.Visibility = ViewStates.Visible;
                }

                if (clsDriverFunktionen.Locations == true)
                {
                    CardViewLocations.Visibility = ViewStates.Visible;
                }

                // The vehicle id and description are also copied into shared state, where
                // MyVehicleLayout_Click reads them.
                if (iStandardVehicle_ID > 0)
                {
                    CardViewMyVehicle.Visibility = ViewStates.Visible;
                    textViewVehicleBezeichnung.Text = strVehicleBezeichnung;
                    clsVariableNamen.VehicleBezeichnung = strVehicleBezeichnung;
                    clsVariableNamen.VehicleId = iStandardVehicle_ID;
                }

                // When no flag is set and there is no standard vehicle, the screen would be empty,
                // so a message is shown instead; its button closes the activity.
                if (clsDriverFunktionen.Urlaub == false && clsDriverFunktionen.Krankmeldung == false &&
                clsDriverFunktionen.AssetAuswahl == false &&
                clsDriverFunktionen.Arbeitszeiterfassung == false &&
                clsDriverFunktionen.Aufgaben == false && clsDriverFunktionen.Dokumentation == false &&
                clsDriverFunktionen.Messaging == false && clsDriverFunktionen.Links == false && clsDriverFunktionen.Locations == false && iStandardVehicle_ID <= 0)
                {
                    ShowNegativeAction(this.Resources.GetString(Resource.String.text_no_functions_to_select));
                }
            }
            else
            {
                // The NFC data did not pass the check and no login flag is set, so all cards are
                // hidden before the message is shown.
                OptionenAusblenden();
                ShowNegativeAction(this.Resources.GetString(Resource.String.text_no_nfc_matching_your_driver_id));
            }
            
        }

        /// <summary>
        /// Cancels notifications, then fetches the task counters and the message counters one after
        /// the other, writing each set of results to the badges on the UI thread.
        /// </summary>
        public async void GetCounters()
        {
            NotificationManagerCompat Manager = NotificationManagerCompat.From(this.ApplicationContext);
            Manager.CancelAll();

            // The task counter request uses this activity's company and driver id strings, while
            // the message counter request below uses the ids stored in clsVariableNamen.
            XmlElement Ausgabe = await api.GetDriverTasksCounter(strCompany, clsFunktionen.GetIntValue(strDriverId));
            if (Ausgabe != null && Ausgabe.Name == "TasksCounter")
            {
                foreach (XmlNode xmlChildNode in Ausgabe.ChildNodes)
                {
                    switch (xmlChildNode.Name)
                    {
                        case "NewTasks":
                            iAnzahlNeueTasks = clsFunktionen.GetIntValue(xmlChildNode.InnerText);
                            break;
                        case "Tasks":
                            iAnzahlAktueleTasks = clsFunktionen.GetIntValue(xmlChildNode.InnerText);
                            break;
                    }
                }

                
            }
            // The badges are updated even when the response was null or had another root name, in
            // which case the previous counts are shown again.
            RunOnUiThread(() =>
            {
                buttonTaskCounter.Text = iAnzahlAktueleTasks.ToString();
                buttonNewTaskCounter.Text = iAnzahlNeueTasks.ToString();
            });

            Ausgabe = null;
             // Only NewMessages is read from this response; iAnzahlAktueleMessages is not assigned
             // anywhere in this class, so that badge shows its initial value.
             Ausgabe = await api.GetMessagesCounter(strCompany, clsVariableNamen.DriverId, clsVariableNamen.SystembenutzerId);
            if (Ausgabe != null && Ausgabe.Name == "MessagesCounter")
            {
                foreach (XmlNode xmlChildNode in Ausgabe.ChildNodes)
                {
                    switch (xmlChildNode.Name)
                    {
                        case "NewMessages":
                            iAnzahlNeueMessages = clsFunktionen.GetIntValue(xmlChildNode.InnerText);
                            break;
                    }
                }


            }
            RunOnUiThread(() =>
            {
                buttonMessagesCounter.Text = iAnzahlAktueleMessages.ToString();
                buttonNewMessagesCounter.Text = iAnzahlNeueMessages.ToString();
                // The new-messages badge is shown only for a count other than zero and hidden
                // again when the count drops back to 0.
                if (iAnzahlNeueMessages == 0) { buttonNewMessagesCounter.Visibility = ViewStates.Invisible; } else { buttonNewMessagesCounter.Visibility = ViewStates.Visible; };
                // When permissions were downloaded, the progress dialog is also closed here, after
                // the counters have loaded.
                if (bBerechtigungenHeruntergelden) { CloseProgressDialogue();  }
            });
        }

        /// <summary>
        /// Loads the driver function codes and turns them into the static clsDriverFunktionen
        /// flags. Every flag is reset first, so a missing or malformed response leaves all
        /// functions off and the logout time at 0. It always returns true.
        /// </summary>
        private async Task<bool> GetData()
        {
            await Task.Run(async () =>
            {
                XmlElement Ausgabe = await api.GetDriverFunktionen(strCompany);

                // Reset before parsing, so that functions granted in an earlier session do not
                // carry over when the server no longer lists them.
                clsDriverFunktionen.Urlaub = false;
                clsDriverFunktionen.Krankmeldung = false;
                clsDriverFunktionen.AssetAuswahl = false;
                clsDriverFunktionen.AssetFahrzeug = false;
                clsDriverFunktionen.AssetAnhaenger = false;
                clsDriverFunktionen.AssetContainer = false;
                clsDriverFunktionen.Arbeitszeiterfassung = false;
                clsDriverFunktionen.Aufgaben = false;
                clsDriverFunktionen.Dokumentation = false;
                clsDriverFunktionen.Messaging = false;
                clsDriverFunktionen.MessagingTranslation = false;
                clsDriverFunktionen.AbmeldenNach = 0;
                clsDriverFunktionen.Links = false;
                clsDriverFunktionen.Locations = false;

                if (Ausgabe != null && Ausgabe.Name == "DriverFunktionen")
                {
                    foreach (XmlNode xmlChildNode in Ausgabe.ChildNodes)
                    {
                        // The codes are the inner text of the grandchildren of the root: each
                        // child of DriverFunktionen holds nodes whose text is a code such as D_UR.
                        foreach (XmlNode xmlNode in xmlChildNode.ChildNodes)
                        {
                            // Matching is on the node's text rather than its element name, so the
                            // exact case labels must equal the server's codes character for
                            // character.
                            switch (xmlNode.InnerText)
                            {
                                case "D_UR":
                                    clsDriverFunktionen.Urlaub = true;
                                    break;
                                case "D_KR":
                                    clsDriverFunktionen.Krankmeldung = true;
                                    break;
                                case "D_FA":
                                    clsDriverFunktionen.AssetAuswahl = true;
                                    break;
                                case "D_FA_F":
                                    clsDriverFunktionen.AssetFahrzeug = true;
                                    break;
                                case "D_FA_A":
                                    clsDriverFunktionen.AssetAnhaenger = true;
                                    break;
                                case "D_FA_C":
                                    clsDriverFunktionen.AssetContainer = true;
                                    break;
                                case "D_ZE":
                                    clsDriverFunktionen.Arbeitszeiterfassung = true;
                                    break;
                                case "D_AU":
                                    clsDriverFunktionen.Aufgaben = true;
                                    break;
                                case "D_DO":
                                    clsDriverFunktionen.Dokumentation = true;
                                    break;
                                case "D_MS":
                                    clsDriverFunktionen.Messaging = true;
                                    break;
                                case "D_MS_TR":
                                    clsDriverFunktionen.MessagingTranslation = true;
                                    break;
                                case "D_LI":
                                    clsDriverFunktionen.Links = true;
                                    break;
                                case "D_KP":
                                    clsDriverFunktionen.Locations = true;
                                    break;
                                // Any code that starts with "D_Abmelden" matches. Splitting it on '_'
                                // gives three parts, and the third part, for example 60, becomes the
                                // logout time in minutes.
                                case string strAbmelden when strAbmelden.StartsWith("D_Abmelden"):
                                    string[] s1AbmeldeZeit = xmlNode.InnerText.Split('_');
                                    if (s1AbmeldeZeit.Length == 3)
                                    {
                                        int iAbmeldeZeit = clsFunktionen.GetIntValue(s1AbmeldeZeit[2]);

                                        // A value of 0, a negative value or a value that cannot be
                                        // parsed leaves AbmeldenNach at the 0 set above, which
                                        // turns the logout check off.
                                        if (iAbmeldeZeit > 0)
                                        {
                                            clsDriverFunktionen.AbmeldenNach = iAbmeldeZeit;
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                }
            });
            return true;
        }

        /// <summary>
        /// The system user version of GetData. It resets all flags, checks the NFC data, loads and
        /// parses the U_ codes when access is allowed, and then calls SetFunktionen on the UI
        /// thread itself; when access is denied it hides the cards and shows the no-matching-NFC
        /// message. It always returns true.
        /// </summary>
        private async Task<bool> GetDataSystembenutzer()
        {
            // The reset happens before the background work starts, so the flags are cleared even
            // when the NFC check below denies access.
            clsDriverFunktionen.Urlaub = false;
            clsDriverFunktionen.Krankmeldung = false;
            clsDriverFunktionen.AssetAuswahl = false;
            clsDriverFunktionen.AssetFahrzeug = false;
            clsDriverFunktionen.AssetAnhaenger = false;
            clsDriverFunktionen.AssetContainer = false;
            clsDriverFunktionen.Arbeitszeiterfassung = false;
            clsDriverFunktionen.Aufgaben = false;
            clsDriverFunktionen.Dokumentation = false;
            clsDriverFunktionen.AbmeldenNach = 0;
            clsDriverFunktionen.Messaging = false;
            clsDriverFunktionen.MessagingTranslation = false;
            clsDriverFunktionen.Links = false;
            clsDriverFunktionen.Locations = false;

            await Task.Run(async () =>
            {
                // With && binding tighter than ||, access is allowed when (the tag number equals
                // the API number, or the tag is -999 and the API number is below 1) and the tag is
                // not blocked, or when bLogin is set. Unlike SetFunktionen, bFsLogin is not
                // considered here.
                if (
                    (clsVariableNamen.NFC_Tag_Seq_Nr_nfcTAG == clsVariableNamen.NFC_Tag_Seq_Nr_API ||
                    clsVariableNamen.NFC_Tag_Seq_Nr_nfcTAG == -999 && clsVariableNamen.NFC_Tag_Seq_Nr_API < 1) && clsVariableNamen.NFC_Tag_Gesperrt == false ||
                    bLogin == true
                )
                {
                    XmlElement Ausgabe = await api.GetSystembenutzerFunktionen(strCompany);

                    if (Ausgabe != null && Ausgabe.Name == "SytembenutzerFunktionen")
                    {
                        foreach (XmlNode xmlChildNode in Ausgabe.ChildNodes)
                        {
                            foreach (XmlNode xmlNode in xmlChildNode.ChildNodes)
                            {
                                // Checked separately before the switch: "U_Abmelden_30" splits on
                                // '_' into three parts, giving 30 minutes. Any other number of
                                // parts, or a value of 0 or less, leaves AbmeldenNach at 0.
                                if (xmlNode.InnerText.StartsWith("U_Abmelden"))
                                {
                                    string[] s1AbmeldeZeit = xmlNode.InnerText.Split('_');
                                    if (s1AbmeldeZeit.Length == 3)
                                    {
                                        int iAbmeldeZeit = clsFunktionen.GetIntValue(s1AbmeldeZeit[2]);

                                        if (iAbmeldeZeit > 0)
                                        {
                                            clsDriverFunktionen.AbmeldenNach = iAbmeldeZeit;
                                        }
                                    }

                                }

                                // The exact codes map one to one onto the same flags the driver
                                // path uses, with U_ in place of D_.
                                switch (xmlNode.InnerText)
                                {
                                    case "U_UR":
                                        clsDriverFunktionen.Urlaub = true;
                                        break;
                                    case "U_KR":
                                        clsDriverFunktionen.Krankmeldung = true;
                                        break;
                                    case "U_FA":
                                        clsDriverFunktionen.AssetAuswahl = true;
                                        break;
                                    case "U_FA_F":
                                        clsDriverFunktionen.AssetFahrzeug = true;
                                        break;
                                    case "U_FA_A":
                                        clsDriverFunktionen.AssetAnhaenger = true;
                                        break;
                                    case "U_FA_C":
                                        clsDriverFunktionen.AssetContainer = true;
                                        break;
                                    case "U_ZE":
                                        clsDriverFunktionen.Arbeitszeiterfassung = true;
                                        break;
                                    case "U_AU":
                                        clsDriverFunktionen.Aufgaben = true;
                                        break;
                                    case "U_DO":
                                        clsDriverFunktionen.Dokumentation = true;
                                        break;
                                    case "U_MS":
                                        clsDriverFunktionen.Messaging = true;
                                        break;
                                    case "U_MS_TR":
                                        clsDriverFunktionen.MessagingTranslation = true;
                                        break;
                                    case "U_LI":
                                        clsDriverFunktionen.Links = true;
                                        break;
                                    case "U_KP":
                                        clsDriverFunktionen.Locations = true;
                                        break;
                                }

                            }
                        }
                    }

                    // SetFunktionen changes view visibility, so it is marshalled from the worker
                    // thread onto the UI thread.
                    RunOnUiThread(() =>
                    {
                        SetFunktionen();
                    });
                }
                else
                {
                     // Access was denied, so all cards are hidden and the message is shown on the
                     // UI thread; the dialog's button closes the activity.
                     RunOnUiThread(() =>
                    {
                        OptionenAusblenden();
                        ShowNegativeAction(this.Resources.GetString(Resource.String.text_no_nfc_matching_your_driver_id));
                    });
                }
            });
            return true;
        }

        /// <summary>
        /// Sets every function card to Gone so that it takes no layout space; it is called before
        /// any flags are evaluated and whenever access is denied.
        /// </summary>
        private void OptionenAusblenden()
        {
            CardViewUrlaub.Visibility = ViewStates.Gone;
            CardViewKrankmeldung.Visibility = ViewStates.Gone;
            CardViewAssetAuswahl.Visibility = ViewStates.Gone;
            CardViewArbeitszeiterfassung.Visibility = ViewStates.Gone;
            CardViewAufgaben.Visibility = ViewStates.Gone;
            CardViewDokumentation.Visibility = ViewStates.Gone;
            CardViewMessaging.Visibility = ViewStates.Gone;
            CardViewLinks.Visibility = ViewStates.Gone;
            CardViewLocations.Visibility = ViewStates.Gone;
            CardViewMyVehicle.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Opens the vehicle actions screen using the vehicle stored in shared state by
        /// SetFunktionen. Unlike most tiles, it does not run the logout check and does not clear
        /// the registered activity.
        /// </summary>
        void MyVehicleLayout_Click(object sender, EventArgs e)
        {
            Intent IntentTrucksActions = new Intent(this, typeof(TruckActionsActivity));
            IntentTrucksActions.PutExtra("Company", clsVariableNamen.Company);
            IntentTrucksActions.PutExtra("VehicleName", clsVariableNamen.VehicleBezeichnung);
            IntentTrucksActions.PutExtra("VehicleId", clsVariableNamen.VehicleId.ToString());
            IntentTrucksActions.PutExtra("Login", true);

            this.StartActivity(IntentTrucksActions);
        }

        /// <summary>
        /// The logout check runs only when a logout time is configured; if it sets bErneutAnmelden,
        /// the tap does nothing beyond the dialog that CheckAnmeldung has already shown.
        /// </summary>
        void LocationsLayout_Click(object sender, EventArgs e)
        {
                if (clsDriverFunktionen.AbmeldenNach > 0)
                {
                    CheckAnmeldung();
                }

                if (bErneutAnmelden == false)
                {
                    // The shared reference is cleared before the next screen starts; OnStart
                    // registers this activity again when the user comes back.
                    clsVariableNamen.driverActionsActivity = null;
                    Intent IntentLocationsGroupsActivity = new Intent(this, typeof(LocationsGroupsActivity));
                    this.StartActivity(IntentLocationsGroupsActivity);
                }

        }

        /// <summary>
        /// Same guard as the other tiles; the "isDriver" extra is passed as the string "1", not as
        /// a boolean.
        /// </summary>
        void LinksLayout_Click(object sender, EventArgs e)
        {            
            if (clsDriverFunktionen.AbmeldenNach > 0)
            {
                CheckAnmeldung();
            }

            if (bErneutAnmelden == false)
            {
                clsVariableNamen.driverActionsActivity = null;
                Intent IntentLinksActivity = new Intent(this, typeof(LinksActivity));
                IntentLinksActivity.PutExtra("isDriver", "1");
                this.StartActivity(IntentLinksActivity);
            }
        }

        /// <summary>
        /// Passes the company, name and driver id strings so the sick-note screen can act for the
        /// same driver.
        /// </summary>
        void KrankmeldungLayout_Click(object sender, EventArgs e)
        {
            if (clsDriverFunktionen.AbmeldenNach > 0)
            {
                CheckAnmeldung();
            }

            if (bErneutAnmelden == false)
                {
                    clsVariableNamen.driverActionsActivity = null;
                    Intent IntentKrankheitsManagementActivity = new Intent(this, typeof(KrankheitsManagementActivity));
                    IntentKrankheitsManagementActivity.PutExtra("Company", strCompany);
                    IntentKrankheitsManagementActivity.PutExtra("DriverName", strDriverName);
                    IntentKrankheitsManagementActivity.PutExtra("DriverId", strDriverId);
                    this.StartActivity(IntentKrankheitsManagementActivity);
                }
        }

        /// <summary>
        /// Same guard and extras as the sick-note tile, but it opens the leave management screen.
        /// </summary>
        void UrlaubLayout_Click(object sender, EventArgs e)
        {
            if (clsDriverFunktionen.AbmeldenNach > 0)
            {
                CheckAnmeldung();
            }

            if (bErneutAnmelden == false)
                {
                    clsVariableNamen.driverActionsActivity = null;
                    Intent IntentUrlaubsManagementActivity = new Intent(this, typeof(UrlaubsManagementActivity));
                    IntentUrlaubsManagementActivity.PutExtra("Company", strCompany);
                    IntentUrlaubsManagementActivity.PutExtra("DriverName", strDriverName);
                    IntentUrlaubsManagementActivity.PutExtra("DriverId", strDriverId);
                    this.StartActivity(IntentUrlaubsManagementActivity);
                }
        }

        /// <summary>
        /// Also passes Login = true to the asset options screen.
        /// </summary>
        void SelectAssetLayout_Click(object sender, EventArgs e)
        {
            if (clsDriverFunktionen.AbmeldenNach > 0)
            {
                CheckAnmeldung();
            }

            if (bErneutAnmelden == false)
                {
                    clsVariableNamen.driverActionsActivity = null;
                    Intent IntentAssetOptionsActivity = new Intent(this, typeof(AssetOptionsActivity));
                    IntentAssetOptionsActivity.PutExtra("Company", strCompany);
                    IntentAssetOptionsActivity.PutExtra("DriverName", strDriverName);
                    IntentAssetOptionsActivity.PutExtra("DriverId", strDriverId);
                    IntentAssetOptionsActivity.PutExtra("Login", true);
                    
                    this.StartActivity(IntentAssetOptionsActivity);
                }
        }

        /// <summary>
        /// Opens time recording with the same company, name and driver id extras as the other
        /// tiles.
        /// </summary>
        void ArbeitszeiterfassungLayout_Click(object sender, EventArgs e)
        {
            if (clsDriverFunktionen.AbmeldenNach > 0)
            {
                CheckAnmeldung();
            }

            if (bErneutAnmelden == false)
                {
                    clsVariableNamen.driverActionsActivity = null;
                    Intent IntentZeiterfassungActivity = new Intent(this, typeof(ZeiterfassungActivity));
                    IntentZeiterfassungActivity.PutExtra("Company", strCompany);
                    IntentZeiterfassungActivity.PutExtra("DriverName", strDriverName);
                    IntentZeiterfassungActivity.PutExtra("DriverId", strDriverId);
                    this.StartActivity(IntentZeiterfassungActivity);
                }
        }

        /// <summary>
        /// VehicleId and BenutzerId are added here as int extras, while the documentation tile adds
        /// the same keys as strings; the receiving activity has to read each key with the matching
        /// type, because an Android extra read with a different type returns the default value.
        /// </summary>
        void AufgabenLayout_Click(object sender, EventArgs e)
        {
            if (clsDriverFunktionen.AbmeldenNach > 0)
            {
                CheckAnmeldung();
            }

            if (bErneutAnmelden == false)
                {
                    clsVariableNamen.driverActionsActivity = null;
                    Intent IntentTasksListActivity = new Intent(this, typeof(TasksListActivity));
                    IntentTasksListActivity.PutExtra("Company", strCompany);
                    IntentTasksListActivity.PutExtra("DriverName", strDriverName);
                    IntentTasksListActivity.PutExtra("DriverId", strDriverId);
                    IntentTasksListActivity.PutExtra("VehicleId", 0);
                    IntentTasksListActivity.PutExtra("BenutzerId", iSystembenutzerId);
                    this.StartActivity(IntentTasksListActivity);
                }
        }

        /// <summary>
        /// Passes vehicle id "0" and the module name "Driver" as strings along with the user's ids.
        /// </summary>
        void DokumentationLayout_Click(object sender, EventArgs e)
        {
            if (clsDriverFunktionen.AbmeldenNach > 0)
            {
                CheckAnmeldung();
            }

            if (bErneutAnmelden == false)
                {
                    clsVariableNamen.driverActionsActivity = null;
                    Intent IntentDocumantationListActivity = new Intent(this, typeof(DocumantationListActivity));
                    IntentDocumantationListActivity.PutExtra("Company", strCompany);
                    IntentDocumantationListActivity.PutExtra("DriverName", strDriverName);
                    IntentDocumantationListActivity.PutExtra("DriverId", strDriverId);
                    IntentDocumantationListActivity.PutExtra("VehicleId", "0");
                    IntentDocumantationListActivity.PutExtra("BenutzerId", iSystembenutzerId.ToString());
                    IntentDocumantationListActivity.PutExtra("Modul", "Driver");
                    this.StartActivity(IntentDocumantationListActivity);
                }
        }

        /// <summary>
        /// Opens the messaging participants list directly, without the logout check the other
        /// feature tiles run.
        /// </summary>
        void MessagingLayout_Click(object sender, EventArgs e)
        {
            clsVariableNamen.driverActionsActivity = null;
            Intent IntentMessagingListActivity = new Intent(this, typeof(MessagingTeilnemerListActivity));
            this.StartActivity(IntentMessagingListActivity);
        }

        /// <summary>
        /// When the user arrived from the NFC activity, back clears the shared reference and closes
        /// this screen. Otherwise back is ignored unless the user logged in with the login flag or
        /// a re-login is already required.
        /// </summary>
        public override void OnBackPressed()
        {
            if(bLoginVonNFCActivity)
            {
                clsVariableNamen.driverActionsActivity = null;
                base.OnBackPressed();
                return;
            }
            if(!bLogin && !bErneutAnmelden)
            {
                return;
            }
            base.OnBackPressed();
        }

        /// <summary>
        /// Shows a progress dialog that the user cannot dismiss; Java exceptions thrown while
        /// showing it are caught and ignored, so the data loading carries on without the dialog.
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

        /// <summary>
        /// Java exceptions thrown while dismissing are caught and ignored, so the method can be
        /// reached on more than one path without stopping the load.
        /// </summary>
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
        /// Shows a message dialog that cannot be dismissed by tapping outside it; its button calls
        /// Fragment_OnButtonCliced, which closes this activity.
        /// </summary>
        private void ShowNegativeAction(string strMessage)
        {
            NegativeAction_Fragment objW = new NegativeAction_Fragment(strMessage);
            objW.OnButtonCliced += Fragment_OnButtonCliced;
            AndroidX.Fragment.App.FragmentTransaction fragTransaction = SupportFragmentManager.BeginTransaction();
            objW.Cancelable = false;
            objW.Show(fragTransaction, "Correct");
        }

        /// <summary>
        /// Builds the same non-cancelable dialog with the same button handler as
        /// ShowNegativeAction; CheckAnmeldung uses this one for the re-login message.
        /// </summary>
        private void ShowNegativeAction2(string strMessage)
        {
            NegativeAction_Fragment objW = new NegativeAction_Fragment(strMessage);
            objW.OnButtonCliced += Fragment_OnButtonCliced;
            AndroidX.Fragment.App.FragmentTransaction fragTransaction = SupportFragmentManager.BeginTransaction();
            objW.Cancelable = false;
            objW.Show(fragTransaction, "Correct");
        }

        /// <summary>
        /// Calls the base back handling directly, skipping this class's OnBackPressed override, so
        /// the dialog's button always closes the activity whatever the login flags are.
        /// </summary>
        void Fragment_OnButtonCliced(object sender, EventArgs e)
        {
            base.OnBackPressed();
        }
    }
}

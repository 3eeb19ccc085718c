/*
 * Signs a driver or system user in, either from typed company, user and password or from an NDEF
 * message read off an NFC tag. OnCreate loads the single stored user row into the form, fetches a
 * push device token and checks the NFC adapter. When the launching intent carries ViewApeMimeType,
 * it passes control to NFC_Event. Both sign-in paths fill strCompany, strInventarName,
 * strInventarId and the static clsVariableNamen values, check CheckAppBerechtigung, register the
 * device token and persist the user through DatenbankManageUserSettings before opening
 * DriverActionsActivity. OnStart reads an external content provider and asks the server whether
 * btnAnmeldenAstrata may be shown.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using AndroidX.Core.App;
using AndroidX.AppCompat.App;

using WelroTro.Activities;
using WelroTro.Classes;
using WelroTro.DataModels;
using WelroTro.Fragments;
using System.Xml;
using Android.Nfc;
using Android.Graphics;
using Plugin.Permissions;
using System.Text;
using AndroidX.Core.Content;
using Android;
using Android.Util;

namespace WelroTro
{

    /// <summary>
    /// The intent filter lets Android start this activity for NDEF_DISCOVERED intents whose MIME
    /// type equals ViewApeMimeType. ConfigurationChanges keeps the same instance, and so all its
    /// fields, across rotation and screen size changes, so OnCreate is not run again then.
    /// </summary>
    [Activity(Label = "@string/app_name", MainLauncher = true, Exported = true, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    [IntentFilter(new[] { global::Android.Nfc.NfcAdapter.ActionNdefDiscovered },
                        DataMimeType = ViewApeMimeType,
                        Categories = new string[] { global::Android.Content.Intent.CategoryDefault })]
    public class MainActivity : AndroidX.AppCompat.App.AppCompatActivity
    {
        public static readonly string Tag = "WelroTro";
        // The same constant is used by the IntentFilter attribute and by the Intent.Type
        // comparison in OnCreate, so a tag written with this type both launches the app and
        // reaches NFC_Event.
        public const string ViewApeMimeType = "application/vnd.welrotro.welrotro";

        // Queried in SetAstrataValues, which reads the first row's "value" and "live" columns from
        // it.
        public static global::Android.Net.Uri URI_MSISDN = global::Android.Net.Uri.Parse("content://eu.astrata.add.providers.DriverLincProvider/msisdn");
        public static global::Android.Net.Uri URI_DriverActivity = global::Android.Net.Uri.Parse("content://eu.astrata.add.providers.DriverLincProvider/driveractivityevents");
        // SetAstrataValues reads only the last row of this provider, taking it as the most recent
        // driver log event.
        public static global::Android.Net.Uri URI_DriverLogEvents = global::Android.Net.Uri.Parse("content://eu.astrata.add.providers.DriverLincProvider/driverlogevents");


        // Form fields filled from the stored user settings in OnCreate; Anmelden reads the
        // company, user and password from them.
        TextView txtVersion;
        TextView txtUser;
        TextView txtPassword;
        TextView txtCompany;
        TextView txtGPDR;
        Button btnAnmelden;
        Button btnBeenden;
        Button btnAnmeldenAstrata;

        // The first ';' field of the tag payload, such as FS, DRV, SYS or an INV-prefixed type; it
        // selects the branch taken at the end of NFC_Event.
        private string strTagType = "";
        // Company from the tag or from a successful manual login; sent with every API call and
        // compared case-insensitively with strCompanyDatabase in LoadVehicleAction.
        private string strCompany = "";
        // The third tag field, or the display name built after a manual login; passed on as the
        // DriverName or VehicleName extra.
        private string strInventarName = "";
        // The fourth tag field kept as text; the FS branches turn it into an int with
        // Convert.ToInt32, and after a manual login it holds the driver id as text.
        private string strInventarId = "";
        // -1 means the tag had no fifth field. NFC_Event relies on this to pick the FS branch
        // without a sequence number; a positive value picks the other FS branch.
        private int iFsSeqNr = -1;

        // MIME type of the launching intent, compared with ViewApeMimeType in OnCreate; it is only
        // overwritten while it is not "gelesen".
        private string intentType = "";

        // Last login time of the stored user, captured once in OnCreate; LoadVehicleAction rejects
        // a vehicle tag when this is more than 24 hours old.
        private DateTime dtLastLogin;

        // Holds only the most recently shown progress dialog, so CloseProgressDialogue dismisses
        // that one alone.
        private ProgressDialogueFragment progressDialogue;

        // True after a manual login and false after a tag login; forwarded to
        // DriverActionsActivity as the "Login" extra.
        private bool bLogin;
        // Set once GetData or GetDataSystembenutzer has finished; forwarded as the
        // "Berechtigungen" extra.
        private bool bBerechtigungenHeruntergelden;
        // Set by NFC_Event; while it is true, OnStart skips the provider lookup and the button
        // visibility check.
        private bool bNfcTagAnmeldung;
        // Result of CheckAppBerechtigung. True stops the sign-in and shows an info alert, false
        // lets it continue.
        private bool bCheckAppBerechtingng;
        // True only after the FS confirmation dialog's OK; forwarded as the "FsLogin" extra.
        private bool bFsLogin;

        // Assigned in OnCreate; null means the device has no NFC adapter.
        private NfcAdapter nfcAdapter;
        private PendingIntent nfcPendingIntent;
        private IntentFilter[] nfcIntentFiltersArray;

        // Company and login name as loaded from the database at startup; LoadVehicleAction
        // compares the tag's company against strCompanyDatabase.
        private string strCompanyDatabase = "";
        private string strUserDatabase = "";
        // The stored user row. NFC_Event changes its ids, company and login time and writes it
        // back through DatenbankManageUserSettings.
        private clsUserSettings objUS;

        private clsApplicationSettings objAppSettings;


        private bool bCreated;

        // One API client shared by every server call in this activity.
        private clsWelroTroApi api = new clsWelroTroApi();

        private readonly string[] permissionGroup = new[]
        {
            Manifest.Permission.ReadPhoneNumbers
        };

        // Browser package names; TxtGPDR_Click first pins its view intent to ChromePackage.
        const string FirefoxPackage = "org.mozilla.firefox";
        const string ChromePackage = "com.android.chrome";

        /// <summary>
        /// Erstellung des Startbildschirms
        /// </summary>
        protected async override void OnCreate(Bundle savedInstanceState)
        {
            var activityManager = (ActivityManager)this.BaseContext.GetSystemService(ActivityService);

            ActivityManager.MemoryInfo memInfo = new ActivityManager.MemoryInfo();

            activityManager.GetMemoryInfo(memInfo);
            var processesInfoList = activityManager.RunningAppProcesses;

            int MyppId = processesInfoList[0].Pid;

            // SetContentView and the FindViewById calls below must come after base.OnCreate, and
            // FindViewById needs the layout set first or it finds no views.
            base.OnCreate(savedInstanceState);

            // Resets the sequence number so a new instance starts in the "no fifth field" state
            // that NFC_Event's first FS branch checks for.
            bCreated = true;
            iFsSeqNr = -1;

            SetContentView(Resource.Layout.activity_main);

            txtVersion = FindViewById<TextView>(Resource.Id.txtVersion);
            txtUser = FindViewById<TextView>(Resource.Id.txtUser);
            txtPassword = FindViewById<TextView>(Resource.Id.txtPassword);
            txtCompany = FindViewById<TextView>(Resource.Id.txtCompany);
            txtGPDR = FindViewById<TextView>(Resource.Id.txtGPDR);
            
            btnBeenden = FindViewById<Button>(Resource.Id.btnBeenden);
           
            // Tables are created before reading so the Get calls work on first run. objUS is used
            // below without a null check.
            DatenbankSupport.CreateTblUsersSettings();
            DatenbankSupport.CreateTblAppSettings();

            objUS = DatenbankSupport.UserSettingsGetUser();
            objAppSettings = DatenbankSupport.AppSettingsGetSettings();

            // Anmelden stores an empty password after a successful login, so after one manual
            // login the password field comes back empty here.
            txtUser.Text = objUS.LoginName;
            strUserDatabase = objUS.LoginName;

            txtCompany.Text = objUS.Company;
            strCompanyDatabase = objUS.Company;

            txtPassword.Text = objUS.LoginPassword;

            // Captured only here; later logins update objUS and the database but not this field.
            dtLastLogin = objUS.LastLogin;

            btnBeenden.Click += delegate
            {
                Beenden();
            };

            btnAnmelden = FindViewById<Button>(Resource.Id.btnAnmelden);
            btnAnmelden.Click += delegate
            {
                Anmelden();
            };

            btnAnmeldenAstrata = FindViewById<Button>(Resource.Id.btnAnmeldenAstrata);
            btnAnmeldenAstrata.Click += BtnAnmeldenAstrata_Click;
            // Hidden at start; CheckAstrataButtonVisibility, called from OnStart, decides whether
            // it is shown.
            btnAnmeldenAstrata.Visibility = ViewStates.Gone;

            txtGPDR.Click += TxtGPDR_Click;

            // OnCreate is async void, so once this await yields, Android carries on with the
            // lifecycle (OnStart, OnResume). The NFC checks, intent handling and version text
            // below run only when the token task completes.
            string DeviceToken = null;

            if (FireBaseSupport.IsPlayServiceAvailable())
            {
                DeviceToken = await FireBaseSupport.GetDeviceToken();

                // Kept in clsVariableNamen so Anmelden fetches a token again only when this is
                // still empty.
                clsVariableNamen.DeviceToken = DeviceToken;
            }
                        
            var manager = (NfcManager)Application.Context.GetSystemService(Context.NfcService);
            nfcAdapter = NfcAdapter.GetDefaultAdapter(Application.Context);
            // Without an adapter only an alert is shown; typing the credentials still works.
            if (nfcAdapter == null)
            {
                SetAllertSimple(this.Resources.GetString(Resource.String.datei_speichern_fehler_nfc_header), this.Resources.GetString(Resource.String.datei_speichern_fehler_nfc_message));
            }
            else if (!nfcAdapter.IsEnabled)
            {
                SetAllertWithSettings(this.Resources.GetString(Resource.String.datei_speichern_fehler_nfc_header), this.Resources.GetString(Resource.String.device_fromnfc_nfcInfo));
            }

            if (Intent != null)
            {
                // Once intentType holds "gelesen" it is kept; otherwise it takes the intent's MIME
                // type, with null turned into an empty string.
                if (intentType != "gelesen")
                {
                    intentType = Intent.Type ?? string.Empty;
                }

                // A normal launcher start has no MIME type, so only tag intents of this app's type
                // start the tag sign-in.
                if (ViewApeMimeType.Equals(intentType))
                {
                    NFC_Event();
                }

                // The version name is read from the package manager and shown. This happens only
                // when Intent is not null.
                string strVersion = Application.Context.ApplicationContext.PackageManager.GetPackageInfo(Application.Context.ApplicationContext.PackageName, 0).VersionName;
                int iVersion = Application.Context.ApplicationContext.PackageManager.GetPackageInfo(Application.Context.ApplicationContext.PackageName, 0).VersionCode;

                txtVersion.Text = "WelroTro Mobile Version: " + strVersion;
            }
        }

        private void TxtGPDR_Click(object sender, EventArgs e)
        {
            // Opens the privacy page in a browser.
            string url = "https://gdpr.welrotro.example/";

            var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(url));
            intent.SetPackage(ChromePackage);                 // just Chrome
            // NewTask makes the browser open in its own task.
            intent.AddFlags(ActivityFlags.NewTask);

            // The first attempt targets one package; if it is not installed,
            // ActivityNotFoundException leads to the retry below.
            try
            {
                StartActivity(intent);
            }
            catch (ActivityNotFoundException)
            {
                // Chrome isn’t installed – retry without a package constraint
                intent.SetPackage(null);
                // Without a package any browser may handle the URL. If none can, the alert shows
                // the URL text so the user can open it by hand.
                try
                {
                    StartActivity(intent);
                }
                catch
                {
                    SetAllertSimple(Resources.GetString(Resource.String.kein_browser_title),
                                    Resources.GetString(Resource.String.kein_browser_message) + " " + url);

                }
            }
        }



        /// <summary>
        /// Aufruf der Activity Truck Actions
        /// </summary>
        /// <param name="objUs"></param>
        private void LoadVehicleAction(clsUserSettings objUs)
        {
            // Vehicle tags are accepted only for the company in the stored settings, compared
            // case-insensitively, so "acme" and "ACME" match. The stored user must also have a
            // driver or system user id; both being 0 means no one has signed in.
            if (strCompany.ToUpper() == strCompanyDatabase.ToUpper())
            {
                if (objUS.DriverId == 0 && objUS.SystemBenutzerId == 0)
                {
                    // Each rejection shows a NegativeAction dialog whose button calls
                    // OnBackPressed and so leaves the activity.
                    this.ShowNegativeAction(this.Resources.GetString(Resource.String.keine_anmeldung_vorhanden));
                    return;
                }

                // The stored login must be less than 24 hours old. With the last login at 10:00
                // the day before and now 11:00, the gap is 25 hours, so the tag is rejected.
                if (dtLastLogin < DateTime.Now.AddHours(-24))
                {
                    this.ShowNegativeAction(this.Resources.GetString(Resource.String.anmeldung_zu_lang_her));
                    return;
                }
            }
            else
            {
                this.ShowNegativeAction(this.Resources.GetString(Resource.String.unknown_fs_tag));
                return;
            }

            //des muss vorher entschieden werden dass es Personal zugehörig ist kein scan des Fahrzeugs möglich ist
            //Im Activity wirs dann schon wieder doppelt geprüft

            Intent intent = new Intent(this, typeof(TruckActionsActivity));
            // Extras read by TruckActionsActivity.
            intent.PutExtra("Company", strCompany);
            intent.PutExtra("VehicleName", strInventarName);
            intent.PutExtra("VehicleId", strInventarId);
            this.StartActivity(intent);
        }

        /// <summary>
        /// Aufruf der Activity DriverActions
        /// </summary>
        private void LoadDriverOptions()
        {
            // Used after a tag sign-in and after GetData. The ids come from objUS, so callers set
            // objUS first; it also passes the Login, FsLogin and Berechtigungen flags.
            Intent intent = new Intent(this, typeof(DriverActionsActivity));
            intent.PutExtra("Company", strCompany);
            intent.PutExtra("DriverName", strInventarName);
            intent.PutExtra("DriverId", objUS.DriverId.ToString());
            intent.PutExtra("SystembenutzerId", objUS.SystemBenutzerId.ToString());
            intent.PutExtra("Login", this.bLogin);
            intent.PutExtra("FsLogin", this.bFsLogin);
            intent.PutExtra("Berechtigungen", this.bBerechtigungenHeruntergelden);
            this.StartActivity(intent);
        }

        // Used after a manual login. DriverId comes from strInventarId and the system user id from
        // clsVariableNamen; FsLogin and Berechtigungen are not passed.
        private void LoadDriverOptionsNachAnmeldung()
        {
            Intent intent = new Intent(this, typeof(DriverActionsActivity));
            intent.PutExtra("Company", strCompany);
            intent.PutExtra("DriverName", strInventarName);
            intent.PutExtra("DriverId", strInventarId);
            intent.PutExtra("SystembenutzerId", clsVariableNamen.SystembenutzerId.ToString());
            intent.PutExtra("Login", this.bLogin);
            this.StartActivity(intent);
        }

        // Downloads the driver feature list for strCompany and turns it into clsDriverFunktionen
        // flags. The caller shows a progress dialog before this and the method closes it.
        // Afterwards it either opens DriverActionsActivity or ends the process.
        private async void GetData()
        {
            XmlElement xmlElement = await api.GetDriverFunktionen(strCompany);


            // All flags are reset before parsing. A null or unexpected response therefore leaves
            // every feature off instead of keeping flags from an earlier user.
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


            if (xmlElement != null)
            {
                // Any other root name is ignored, so all flags stay false.
                if (xmlElement.Name == "DriverFunktionen")
                {
                    foreach (XmlNode xmlNode in xmlElement.ChildNodes)
                    {
                        // Only grandchildren of the root are read. Each inner text is one feature
                        // code, matched exactly and case-sensitively.
                        foreach (XmlNode xmlNodeData in xmlNode.ChildNodes)
                        {
                            switch (xmlNodeData.InnerText)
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

                                // For example, "D_Abmelden_30" splits into "D", "Abmelden" and
                                // "30", so AbmeldenNach becomes 30. A code with a different number
                                // of parts, or a value of 0 or less, leaves it at 0.
                                case string strAbmelden when strAbmelden.StartsWith("D_Abmelden"):
                                    string[] aStrAbmeldenNach = xmlNodeData.InnerText.Split('_');

                                    if (aStrAbmeldenNach.Length == 3)
                                    {
                                        int iAbmeldenNach = clsFunktionen.GetIntValue(aStrAbmeldenNach[2]);
                                        if (iAbmeldenNach > 0)
                                        {
                                            clsDriverFunktionen.AbmeldenNach = iAbmeldenNach;
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                }
            }

            // Set before branching so DriverActionsActivity receives "Berechtigungen" as true.
            bBerechtigungenHeruntergelden = true;
            CloseProgressDialogue();

            // AssetFahrzeug, AssetAnhaenger, AssetContainer and MessagingTranslation are not in
            // this test. A user who has only those, or no feature at all, has the process ended by
            // Beenden.
            if (clsDriverFunktionen.Urlaub == true || clsDriverFunktionen.Krankmeldung == true || clsDriverFunktionen.AssetAuswahl == true || clsDriverFunktionen.Arbeitszeiterfassung == true || clsDriverFunktionen.Aufgaben == true || clsDriverFunktionen.Dokumentation == true || clsDriverFunktionen.Messaging == true || clsDriverFunktionen.Links == true || clsDriverFunktionen.Locations == true)
            {
                LoadDriverOptions();
            }
            else
            {
                Beenden();
            }
        }

        // Same flow as GetData, but it reads the system user feature list, expects the root
        // "SytembenutzerFunktionen" as written, and uses codes with the "U_" prefix.
        private async void GetDataSystembenutzer()
        {
            XmlElement xmlElement = await api.GetSystembenutzerFunktionen(strCompany);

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

            if (xmlElement != null)
            {
                if (xmlElement.Name == "SytembenutzerFunktionen")
                {
                    foreach (XmlNode xmlNode in xmlElement.ChildNodes)
                    {
                        foreach (XmlNode xmlNodeData in xmlNode.ChildNodes)
                        {
                            // Handled before the switch. Such a code matches no case there, so the
                            // split is the only place it counts. "U_Abmelden_15" gives
                            // AbmeldenNach 15.
                            if (xmlNodeData.InnerText.StartsWith("U_Abmelden"))
                            {
                                string[] aStrAbmeldenNach = xmlNodeData.InnerText.Split('_');

                                if (aStrAbmeldenNach.Length == 3)
                                {
                                    int iAbmeldenNach = clsFunktionen.GetIntValue(aStrAbmeldenNach[2]);
                                    if (iAbmeldenNach > 0)
                                    {
                                        clsDriverFunktionen.AbmeldenNach = iAbmeldenNach;
                                    }
                                }
                            }
                            switch (xmlNodeData.InnerText)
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
            }

            bBerechtigungenHeruntergelden = true;
            CloseProgressDialogue();

            // Same decision as GetData: at least one of the listed features opens the driver
            // options, otherwise the process is ended.
            if (clsDriverFunktionen.Urlaub == true || clsDriverFunktionen.Krankmeldung == true || clsDriverFunktionen.AssetAuswahl == true || clsDriverFunktionen.Arbeitszeiterfassung == true || clsDriverFunktionen.Aufgaben == true || clsDriverFunktionen.Dokumentation == true || clsDriverFunktionen.Messaging == true || clsDriverFunktionen.Links == true || clsDriverFunktionen.Locations == true) 
            {
                LoadDriverOptions();
            }
            else
            {
                Beenden();
            }
        }

        /// <summary>
        /// Methode Anmelden (Personal Login)
        /// </summary>
        private async void Anmelden()
        {
            // Resets the tag sequence number to the same marker NFC_Event sets at its start, so a
            // number from an earlier scan does not carry into a manual login.
            clsVariableNamen.NFC_Tag_Seq_Nr_nfcTAG = -999;

            // Company and user must not be blank or whitespace; the password may be empty.
            if (txtCompany.Text.Trim() == string.Empty || txtUser.Text.Trim() == string.Empty)
            {
                ShowError();
            }
            else
            {
                ShowProgressDialogue(this.Resources.GetString(Resource.String.req_wait));

                string LoginStatus = "";

                clsUserSettings objUserSettings = new clsUserSettings();

                if (txtCompany.Text.Trim() != string.Empty && txtUser.Text.Trim() != string.Empty)
                {
                    // The raw, untrimmed field texts are sent. A usable response has the root
                    // "User" with one child element per value.
                    XmlElement xmlElement = await api.DriverLogIn(txtCompany.Text, txtUser.Text, txtPassword.Text);

                    if (xmlElement != null)
                    {
                        if (xmlElement.Name == "User")
                        {
                            foreach (XmlNode xmlNode in xmlElement.ChildNodes)
                            {
                                // Children are matched by element name and unknown ones are
                                // ignored. The driver and system user ids are copied into
                                // clsVariableNamen at once, even when the status is later not OK.
                                switch (xmlNode.Name)
                                {
                                    case "DriverId":
                                        objUserSettings.DriverId = clsFunktionen.GetIntValue(xmlNode.InnerText);
                                        clsVariableNamen.DriverId = objUserSettings.DriverId;
                                        break;
                                    case "Nachname":
                                        objUserSettings.Nachname = xmlNode.InnerText;
                                        break;
                                    case "Vorname":
                                        objUserSettings.Vorname = xmlNode.InnerText;
                                        break;
                                    case "LogInStatus":
                                        LoginStatus = xmlNode.InnerText;

                                        // The status is matched case-insensitively. Only then are
                                        // company and login name kept; the password is stored as
                                        // an empty string, so it is not kept on the device.
                                        if (LoginStatus.ToUpper() == "OK")
                                        {
                                            objUserSettings.Company = txtCompany.Text;
                                            objUserSettings.LoginName = txtUser.Text;
                                            objUserSettings.LoginPassword = "";
                                            objUserSettings.LastLogin = DateTime.Now;

                                            clsVariableNamen.Company = objUserSettings.Company;
                                        }
                                        break;
                                        
                                    //von hier ist es das System Benutzerprofil

                                    case "SystemBenutzerId":
                                        objUserSettings.SystemBenutzerId = clsFunktionen.GetIntValue(xmlNode.InnerText);
                                        clsVariableNamen.SystembenutzerId = objUserSettings.SystemBenutzerId;
                                        break;
                                    case "SystemBenutzerRolle":
                                        objUserSettings.Rolle = xmlNode.InnerText;
                                        break;
                                    case "KommunikationDisp":
                                        clsVariableNamen.DispoNachrichten = clsFunktionen.GetBoolValue(xmlNode.InnerText);
                                        break;
                                    case "KommunikationDriver":
                                        clsVariableNamen.DriverNachrichten = clsFunktionen.GetBoolValue(xmlNode.InnerText);
                                        break;
                                    case "UnternehmenId":
                                        clsVariableNamen.UnternehmenId = clsFunktionen.GetIntValue(xmlNode.InnerText);
                                        break;
                                    case "GruppenId":
                                        clsVariableNamen.GruppenId = clsFunktionen.GetIntValue(xmlNode.InnerText);
                                        break;
                                        
                                }
                            }

                            // The dialog is closed before branching so every outcome below runs
                            // without it.
                            CloseProgressDialogue();

                            if (LoginStatus.ToUpper() == "OK")
                            {
                                // An OK status with both ids 0 shows nothing and navigates
                                // nowhere.
                                if (objUserSettings.DriverId > 0 || objUserSettings.SystemBenutzerId > 0)
                                {
                                    strCompany = objUserSettings.Company;
                                    
                                    // A system user is shown by Nachname alone. A driver's name is
                                    // the upper-cased Nachname, a space, then Vorname: "abc" and
                                    // "Def" give "ABC Def".
                                    if(objUserSettings.SystemBenutzerId > 0)
                                    {
                                        strInventarName = objUserSettings.Nachname; //Logout zeigt Namen des Systembenutzers an
                                    }else
                                    {
                                        strInventarName = objUserSettings.Nachname.ToUpper() + " " + objUserSettings.Vorname ;
                                    }

                                    // Always the driver id as text, so a system user gets "0".
                                    strInventarId = objUserSettings.DriverId.ToString();
                                    bLogin = true;   

                                    objUserSettings.LastLogin = DateTime.Now;

                                    // A token is fetched again only when the stored one is the
                                    // empty string.
                                    if(clsVariableNamen.DeviceToken == "")
                                    {
                                        string DeviceToken = null;
                                        if (FireBaseSupport.IsPlayServiceAvailable())
                                        {
                                            DeviceToken = await FireBaseSupport.GetDeviceToken();

                                            clsVariableNamen.DeviceToken = DeviceToken;
                                        }
                                    }

                                    // The token is registered before the permission check,
                                    // whatever that check returns.
                                    bool bDriverToken = api.RegisterDeviceToken(strCompany, objUserSettings.DriverId, objUserSettings.SystemBenutzerId);

                                    // Uses the ids just copied from the response. True means the
                                    // account is already in use: only the isloggedin alert is
                                    // shown and nothing is stored.
                                    bCheckAppBerechtingng = api.CheckAppBerechtigung(clsVariableNamen.Company, clsVariableNamen.DriverId, clsVariableNamen.SystembenutzerId);

                                    if (!bCheckAppBerechtingng)
                                    {
                                        // The user row is written before navigating so the next
                                        // start finds this company and login time.
                                        DatenbankManageUserSettings(objUserSettings);

                                        LoadDriverOptionsNachAnmeldung();
                                    }
                                    else
                                    {
                                        SetAllertSimple("WelroTro Mobile Info!", this.Resources.GetString(Resource.String.isloggedin));
                                    }
                                }
                            }
                            else
                            {
                                ShowError();
                            }

                        }
                        else
                        {
                            CloseProgressDialogue();
                            ShowError();
                        }
                    }
                    else
                    {
                        CloseProgressDialogue();
                        ShowError();
                    }
                }
            }
        }

        private async void StartBacgroudService(int iDriverId)
        {
        }

        /// <summary>
        /// Methode bei NFC Tag Event
        /// </summary>
        private async void NFC_Event()
        {
            // Reads the first record of the first NDEF message in the launching intent as UTF-8
            // text. It splits the text into ';' fields and signs in according to the tag type. The
            // flags mark a tag sign-in, so OnStart skips the provider lookup and the FS
            // confirmation can later set bFsLogin.
            bFsLogin = false;
            bNfcTagAnmeldung = true;

            clsVariableNamen.NFC_Tag_Seq_Nr_nfcTAG = -999;

            // Only the first message and its first record are read.
            IParcelable[] rawMsgs = Intent.GetParcelableArrayExtra(NfcAdapter.ExtraNdefMessages);
            NdefMessage message = (NdefMessage)rawMsgs[0];
            NdefRecord record = message.GetRecords()[0];
            string plainText = Encoding.UTF8.GetString(record.GetPayload());

            // Payloads that start with a known plain prefix are used as they are. Any other
            // payload is passed through clsVerschlüsseln.DecryptString before splitting.
            if (!plainText.StartsWith("SYS;") && !plainText.StartsWith("FS;") && !plainText.Trim().StartsWith("INV-") && !plainText.StartsWith("DRV;"))
            {
                plainText = clsVerschlüsseln.DecryptString(plainText);
            }

            // Four fields are type;company;name;id, and five fields add a sequence number. With
            // any other count no field is set, and on a fresh instance strTagType stays empty, so
            // no branch below matches.
            string[] strData = plainText.Split(';');

            if (strData.Length == 4)
            {
                strTagType = strData[0];
                // Trailing spaces of the company are trimmed only in the four-field form.
                strCompany = strData[1].TrimEnd();
                clsVariableNamen.Company = strCompany;
                strInventarName = strData[2];

                // For person tags the fourth field becomes the driver id, or the system user id
                // for SYS, and the other id is set to 0. CheckAppBerechtigung below then sees only
                // one identity.
                if (strTagType.TrimStart().TrimEnd().ToUpper() == "DRV" || strTagType.TrimStart().TrimEnd().ToUpper() == "FS" || strTagType.TrimStart().TrimEnd().ToUpper() == "SYS")
                {
                    string[] strDriverName = strInventarName.Split(',');
                    if (strTagType.TrimStart().TrimEnd().ToUpper() != "SYS")
                    {
                        clsVariableNamen.DriverId = clsFunktionen.GetIntValue(strData[3]);
                        clsVariableNamen.SystembenutzerId = 0;
                    }
                    else
                    {
                        clsVariableNamen.SystembenutzerId = clsFunktionen.GetIntValue(strData[3]);
                        clsVariableNamen.DriverId = 0;
                    }
                }

                strInventarId = strData[3];

                objUS.LoginName = ""; //wird benötigt damit man sich immer mit NFC Tag anmelden kann und nicht nur beim ersten mal!!! so wir der "neu erzeugte Tag beim login benützt
            }

            // The five-field form always treats the fourth field as a driver id and sets the
            // system user id to 0, whatever the type.
            if (strData.Length == 5)
            {
                strTagType = strData[0];
                strCompany = strData[1];
                clsVariableNamen.Company = strCompany;
                strInventarName = strData[2];

                if(strTagType.TrimStart().TrimEnd().ToUpper() == "DRV" || strTagType.TrimStart().TrimEnd().ToUpper() == "FS" || strTagType.TrimStart().TrimEnd().ToUpper() == "SYS")
                {
                    // A name such as "abc, Def" splits at the comma into DriverNachname "ABC" and
                    // DriverVorname "Def". Without exactly one comma both stay as they were.
                    string[] strDriverName = strInventarName.Split(',');
                    if (strDriverName.Length == 2)
                    {
                        clsVariableNamen.DriverNachname = strDriverName[0].ToUpper();
                        clsVariableNamen.DriverVorname = strDriverName[1].TrimStart().TrimEnd();
                    }
                }

                clsVariableNamen.DriverId = clsFunktionen.GetIntValue(strData[3]);
                clsVariableNamen.SystembenutzerId = 0;

                strInventarId = strData[3];
                // The sequence number is stored globally for INV, SYS and DRV tags. FS tags keep
                // it here and send it to DriverLicenceCheckMitFsSeqNr.
                iFsSeqNr = clsFunktionen.GetIntValue(strData[4]);

                if(strTagType.ToUpper().StartsWith("INV") || strTagType.TrimStart().TrimEnd().ToUpper() == "SYS" || strTagType.TrimStart().TrimEnd().ToUpper() == "DRV")
                {
                    clsVariableNamen.NFC_Tag_Seq_Nr_nfcTAG = iFsSeqNr;
                }

                objUS.LoginName = ""; //wird benötigt damit man sich immer mit NFC Tag anmelden kann und nicht nur beim ersten mal!!! so wir der "neu erzeugte Tag beim login benützt
            }

            // The branches compare the upper-cased type without trimming, while the checks above
            // trim first. FS with sequence -1 takes this branch; FS with a positive number takes
            // the next one.
            if (strTagType.ToUpper() == "FS" & iFsSeqNr == -1)
            {
                // The check runs with the tag's driver id and 0 as system user. True blocks the
                // sign-in with the unknown-tag alert.
                bCheckAppBerechtingng = api.CheckAppBerechtigung(clsVariableNamen.Company, clsVariableNamen.DriverId, 0);

                if (!bCheckAppBerechtingng)
                {
                    // The server licence check runs only when the permission check returned false;
                    // a false result shows the unknown-tag alert with the driver id.
                    bool bCheck = api.SendDriverLicenceCheckEventWebService(System.Convert.ToInt32(strInventarId), strCompany);
                    if (bCheck)
                    {
                        bool bDriderToken = api.RegisterDeviceToken(strCompany, System.Convert.ToInt32(strInventarId), 0);

                        objUS.LastLogin = DateTime.Now;
                        objUS.Company = strCompany;
                        objUS.DriverId = clsFunktionen.GetIntValue(strInventarId);
                        objUS.SystemBenutzerId = 0;
                        clsVariableNamen.DriverId = objUS.DriverId;
                        clsVariableNamen.SystembenutzerId = 0;

                        // The user row is saved before the dialog opens, so it stays signed in
                        // even if the user never confirms.
                        DatenbankManageUserSettings(objUS);

                        // Shows the tag's name field and cannot be cancelled. Its OK leads to
                        // FragmentOK_OnButtonOKCliced, which downloads the driver features.
                        FS_Check_OK_Fragment dialog = new FS_Check_OK_Fragment(strData[2]);

                        dialog.OnButtonOKCliced += FragmentOK_OnButtonOKCliced;
                        var transaction = SupportFragmentManager.BeginTransaction();
                        dialog.Cancelable = false;
                        dialog.Show(transaction, "Correct");
                    }
                    else
                    {
                        SetAllertSimple("WelroTro Mobile Info!", Resources.GetString(Resource.String.unknown_fs_tag) + "\nDriverId = " + clsVariableNamen.DriverId.ToString());
                    }
                }
                else
                {
                    SetAllertSimple("WelroTro Mobile Info!", Resources.GetString(Resource.String.unknown_fs_tag) + "\nDriverId = " + clsVariableNamen.DriverId.ToString());
                }
            }
            else if (strTagType.ToUpper() == "FS" & iFsSeqNr > 0)
            {
                bCheckAppBerechtingng = api.CheckAppBerechtigung(clsVariableNamen.Company, clsVariableNamen.DriverId, 0);

                if (!bCheckAppBerechtingng)
                {
                    // The response root must be DriverLicenceCheckMitFsSeqNr, with Status and
                    // Reason children.
                    XmlElement xmlElement = await api.DriverLicenceCheckMitFsSeqNr(System.Convert.ToInt32(strInventarId), strCompany, iFsSeqNr);

                    string strStatus = "";
                    string strReason = "";

                    if (xmlElement != null)
                    {
                        if (xmlElement.Name == "DriverLicenceCheckMitFsSeqNr")
                        {
                            foreach (XmlNode xmlNode in xmlElement.ChildNodes)
                            {
                                switch (xmlNode.Name)
                                {
                                    case "Status":
                                        strStatus = xmlNode.InnerText;
                                        break;
                                    case "Reason":
                                        strReason = xmlNode.InnerText;
                                        break;
                                }
                            }
                        }
                    }

                    // Only an exact, case-sensitive "OK" is accepted; a missing response leaves
                    // the status empty and shows the unknown-tag alert.
                    if (strStatus == "OK")
                    {
                        bool bDriderToken = api.RegisterDeviceToken(strCompany, System.Convert.ToInt32(strInventarId), 0);

                        objUS.LastLogin = DateTime.Now;
                        objUS.Company = strCompany;
                        objUS.DriverId = clsFunktionen.GetIntValue(strInventarId);
                        objUS.SystemBenutzerId = 0;
                        clsVariableNamen.DriverId = objUS.DriverId;
                        clsVariableNamen.SystembenutzerId = 0;

                        DatenbankManageUserSettings(objUS);

                        FS_Check_OK_Fragment dialog = new FS_Check_OK_Fragment(strData[2]);

                        dialog.OnButtonOKCliced += FragmentOK_OnButtonOKCliced;
                        var transaction = SupportFragmentManager.BeginTransaction();
                        dialog.Cancelable = false;
                        dialog.Show(transaction, "Correct");
                    }
                    else
                    {
                        SetAllertSimple("WelroTro Mobile Info!", Resources.GetString(Resource.String.unknown_fs_tag) + "\nDriverId = " + clsVariableNamen.DriverId.ToString());
                    }
                }
                else
                {
                    SetAllertSimple("WelroTro Mobile Info!", Resources.GetString(Resource.String.unknown_fs_tag) + "\nDriverId = " + clsVariableNamen.DriverId.ToString());
                }
            }
            else if (strTagType.ToUpper() == "DRV")
            {
                // A DRV tag signs in with no server licence check and no confirmation dialog: it
                // saves the user and opens the driver options straight away.
                bCheckAppBerechtingng = api.CheckAppBerechtigung(clsVariableNamen.Company, clsVariableNamen.DriverId, 0);
                if (!bCheckAppBerechtingng)
                {
                    bLogin = false;

                    objUS.LastLogin = DateTime.Now;
                    objUS.Company = strCompany;
                    objUS.DriverId = clsFunktionen.GetIntValue(strInventarId);
                    clsVariableNamen.DriverId = objUS.DriverId;
                    objUS.SystemBenutzerId = 0;
                    clsVariableNamen.SystembenutzerId = objUS.SystemBenutzerId;

                    bool bDriderToken = api.RegisterDeviceToken(strCompany, objUS.DriverId, 0);

                    DatenbankManageUserSettings(objUS);

                    LoadDriverOptions();
                }
                else
                {
                    SetAllertSimple("WelroTro Mobile Info!", this.Resources.GetString(Resource.String.unknown_fs_tag) + "DriverId = " + clsVariableNamen.DriverId.ToString());
                }
            }
            else if (strTagType.ToUpper().StartsWith("INV"))
            {
                // For example, "inv-veh" is upper-cased to "INV-VEH" and split into "INV" and
                // "VEH", which opens the vehicle actions. Any other object type or shape does
                // nothing.
                string[] strInv = strTagType.ToUpper().Split('-');

                if(strInv != null && strInv.Length == 2)
                {
                    string strObjektType = strInv[1];

                    if (strObjektType.ToUpper().TrimStart().TrimEnd() == "VEH")
                    {
                        LoadVehicleAction(objUS);
                    }
                }

            }else if(strTagType.ToUpper() == "SYS")
            {
                // The system user id is read again from the fourth field and the driver id
                // cleared, so the check and the token registration use only the system user
                // identity.
                clsVariableNamen.SystembenutzerId = clsFunktionen.GetIntValue(strData[3]);
                clsVariableNamen.DriverId = 0;

                bCheckAppBerechtingng = api.CheckAppBerechtigung(clsVariableNamen.Company, clsVariableNamen.DriverId, clsVariableNamen.SystembenutzerId);
                if (!bCheckAppBerechtingng)
                {
                    bLogin = false;

                    objUS.LastLogin = DateTime.Now;
                    objUS.Company = strCompany;
                    objUS.DriverId = 0;
                    objUS.SystemBenutzerId = clsFunktionen.GetIntValue(strInventarId);
                    clsVariableNamen.DriverId = objUS.DriverId;
                    clsVariableNamen.SystembenutzerId = objUS.SystemBenutzerId;

                    bool bSystembenutzerToken = api.RegisterDeviceToken(strCompany, objUS.DriverId, objUS.SystemBenutzerId);

                    DatenbankManageUserSettings(objUS);

                    LoadDriverOptions();
                }
                else
                {
                    // Unlike the driver branches, this alert does not include an id.
                    SetAllertSimple("WelroTro Mobile Info!", this.Resources.GetString(Resource.String.unknown_fs_tag));
                }
            }
        }

        /// <summary>
        /// Methode Beenden
        /// </summary>
        public void Beenden()
        {
            // Ends the whole process and with it every activity. Only what
            // DatenbankManageUserSettings already wrote survives.
            Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
        }

        private void BtnAnmeldenAstrata_Click(object sender, EventArgs e)
        {
            // Starts the external sign-in activity; the button only shows when
            // CheckAstrataButtonVisibility allows it.
            Intent intent = new Intent(this, typeof(AstrataLogInActivity));
            this.StartActivity(intent);
        }

        private void FragmentNOK_OnButtonOKCliced(object sender, EventArgs e)
        {
            Beenden();
        }

        private void FragmentOK_OnButtonOKCliced(object sender, EventArgs e)
        {
            // Marks the FS confirmation as a tag login. The progress dialog shown here is closed
            // by GetData before it navigates.
            bLogin = false;
            bFsLogin = true;
            ShowProgressDialogue(this.Resources.GetString(Resource.String.data_downloading));
            GetData();
        }

        /// <summary>
        /// Methode ShowProgressDialogue
        /// </summary>
        /// <param name="status"></param>
        private void ShowProgressDialogue(string status)
        {
            // Failures while showing the fragment are swallowed, for example when the activity
            // state is already saved after an awaited call. The login flow then goes on without a
            // dialog.
            try
            {
                progressDialogue = new ProgressDialogueFragment(status);
                var transaction = SupportFragmentManager.BeginTransaction();
                progressDialogue.Cancelable = false;
                progressDialogue.Show(transaction, "Progress");
            }
            catch (Java.Lang.Exception)
            {
                //nothing happens here
            }
        }

        /// <summary>
        /// Methode CloseProgressDialogue
        /// </summary>
        private void CloseProgressDialogue()
        {
            try
            {
                // Dismisses the dialog last stored by ShowProgressDialogue; Java exceptions from
                // dismissing are swallowed.
                progressDialogue.Dismiss();
            }
            catch (Java.Lang.Exception)
            {
                //nothing happens here
            }
        }

        /// <summary>
        /// Methode ShowError
        /// </summary>
        private void ShowError()
        {
            // Shows the fixed "falsch" message in a non-cancelable dialog. All dialogs here share
            // the fragment tag "Correct".
            FalscheAngaben_Fragment dialog = new FalscheAngaben_Fragment(this.Resources.GetString(Resource.String.falsch));

            var transaction = SupportFragmentManager.BeginTransaction();
            dialog.Cancelable = false;
            dialog.Show(transaction, "Correct");
        }

        /// <summary>
        /// Methode ShowPositiveAction
        /// </summary>
        /// <param name="strMessage"></param>
        private void ShowPositiveAction(string strMessage)
        {
            PositiveAction_Fragment dialog = new PositiveAction_Fragment(strMessage);

            // The dialog's button calls OnBackPressed and so leaves this activity.
            dialog.OnButtonCliced += Fragment_OK_OnButtonCliced;

            var transaction = SupportFragmentManager.BeginTransaction();
            dialog.Cancelable = false;
            dialog.Show(transaction, "Correct");
        }

        private void Fragment_OK_OnButtonCliced(object sender, EventArgs e)
        {
            // The default back handling finishes this activity.
            base.OnBackPressed();
        }

        /// <summary>
        /// Methode ShowNegativeAction
        /// </summary>
        /// <param name="strMessage"></param>
        private void ShowNegativeAction(string strMessage)
        {
            NegativeAction_Fragment dialog = new NegativeAction_Fragment(strMessage);

            dialog.OnButtonCliced += Fragment_NOK_OnButtonCliced;

            var transaction = SupportFragmentManager.BeginTransaction();
            dialog.Cancelable = false;
            dialog.Show(transaction, "Correct");
        }

        private void Fragment_NOK_OnButtonCliced(object sender, EventArgs e)
        {
            base.OnBackPressed();
        }

        /// <summary>
        /// Methode SetAllertWithSettings
        /// </summary>
        /// <param name="strTitle"></param>
        /// <param name="strMessage"></param>
        private void SetAllertWithSettings(string strTitle, string strMessage)
        {
            AndroidX.AppCompat.App.AlertDialog.Builder alertDialog = new AndroidX.AppCompat.App.AlertDialog.Builder(this);
            alertDialog.SetTitle(strTitle);
            alertDialog.SetMessage(strMessage);

            alertDialog.SetPositiveButton("Ok", delegate
            {
                // Runs when Ok is pressed; the dialog itself is closed by the framework.
                alertDialog.Dispose();
            });

            alertDialog.SetNeutralButton(this.Resources.GetString(Resource.String.gotosettings), delegate
            {
                // Lets the user switch NFC on; the app does not read the result.
                GoToSettings();
            });

            alertDialog.Show();
        }

        /// <summary>
        /// Methode SetAllertSimple
        /// </summary>
        /// <param name="strTitle"></param>
        /// <param name="strMessage"></param>
        private void SetAllertSimple(string strTitle, string strMessage)
        {
            AndroidX.AppCompat.App.AlertDialog.Builder alertDialog = new AndroidX.AppCompat.App.AlertDialog.Builder(this);
            alertDialog.SetTitle(strTitle);
            alertDialog.SetMessage(strMessage);

            alertDialog.SetPositiveButton("Ok", delegate
            {
                alertDialog.Dispose();
            });

            alertDialog.Show();
        }

        /// <summary>
        /// Methode GoToSettings
        /// </summary>
        private void GoToSettings()
        {
            // Opens the system NFC settings screen.
            this.StartActivity(new Intent(Android.Provider.Settings.ActionNfcSettings));
        }

        /// <summary>
        /// Methode DatenbankManageUserSettings
        /// </summary>
        private void DatenbankManageUserSettings(clsUserSettings obj)
        {
            // Keeps exactly one user row: it fills the name fields, deletes every stored row, then
            // inserts this one. The names always come from strInventarName and clsVariableNamen,
            // replacing what the caller put in obj. A null obj becomes a new row with strCompany,
            // while a given obj keeps its own company.
            DatenbankSupport.CreateTblUsersSettings();

            if (obj == null)
            {
                obj = new clsUserSettings();
                obj.Drivername = this.strInventarName;
                obj.Vorname = clsVariableNamen.DriverVorname;
                obj.Nachname = clsVariableNamen.DriverNachname;
                obj.Company = strCompany;
            }
            else
            {
                obj.Drivername = this.strInventarName;
                obj.Vorname = clsVariableNamen.DriverVorname;
                obj.Nachname = clsVariableNamen.DriverNachname;
            }

            DatenbankSupport.UserSettingsDeleteAll();
            DatenbankSupport.UserSettingsInsert(obj);

        }

        /// <summary>
        /// Methode DatenbankManageAppSettings
        /// </summary>
        /// <param name="obj"></param>
        private void DatenbankManagAppSettings(clsApplicationSettings obj)
        {
            // Same one-row replace for the app settings; a null obj stores a fresh default
            // instance.
            DatenbankSupport.CreateTblAppSettings();

            if (obj == null)
            {
                obj = new clsApplicationSettings();
            }

            DatenbankSupport.AppSettingsDeleteAll();
            DatenbankSupport.AppSettingsInsert(obj);
        }

        /// <summary>
        /// Methode SetAstrataWerte
        /// </summary>
        private void SetAstrataValues()
        {
            // Values are reset first, so a missing provider or a failed read leaves empty or false
            // defaults instead of stale data.
            InitialiseAstrataValues();

            string[] msisdnProjection = new String[] { "*" };
            // A null cursor, for example when the provider is not installed, skips this block.
            var msisdnCursor = ContentResolver.Query(URI_MSISDN, msisdnProjection, null, null, null);

            if (msisdnCursor != null)
            {
                // With an empty cursor the reads below throw, and the catch keeps the defaults.
                msisdnCursor.MoveToFirst();

                try
                {
                    clsVariableNamen.AstrataMsisdn = msisdnCursor.GetString(msisdnCursor.GetColumnIndex("value"));
                    // A live value of 1 means connected; any other value means not connected.
                    clsVariableNamen.AstrataMsisdnIsConnected = (msisdnCursor.GetInt(msisdnCursor.GetColumnIndex("live")) == 1) ? true : false;
                }
                catch
                {

                }

                msisdnCursor.Close();
            }

            string[] driverProjection = new String[] { "*" };
            var driverCursor = ContentResolver.Query(URI_DriverLogEvents, driverProjection, null, null, null);

            if (driverCursor != null)
            {
                // The last row is taken as the most recent event, so its Event column decides the
                // logged-in state.
                driverCursor.MoveToLast();

                try
                {
                    clsVariableNamen.AstrataDriverId = driverCursor.GetString(driverCursor.GetColumnIndex("DriverId"));
                    // Only the exact text "LOGGED_IN" counts as logged in.
                    clsVariableNamen.AstrataDriverLoggedIn = (driverCursor.GetString(driverCursor.GetColumnIndex("Event")) == "LOGGED_IN") ? true : false;
                    clsVariableNamen.AstrataCompanyId = driverCursor.GetString(driverCursor.GetColumnIndex("CompanyId"));
                    clsVariableNamen.AstrataDriverCardId = driverCursor.GetString(driverCursor.GetColumnIndex("DriverCardId"));
                    clsVariableNamen.AstrataDriverName = driverCursor.GetString(driverCursor.GetColumnIndex("DriverName"));
                    long timestamp = driverCursor.GetLong(driverCursor.GetColumnIndex("Timestamp"));
                    // Timestamp is milliseconds since the Unix epoch; 86 400 000 gives exactly one
                    // day after it.
                    DateTime dtEpoch = new DateTime(1970, 1, 1, 0, 0, 0, 0);

                    clsVariableNamen.AstrataDateTimeLastDriverEvent = (dtEpoch.AddMilliseconds(timestamp));
                }
                catch (Exception ex)
                {
                    //not so important

                }

                driverCursor.Close();
            }
        }

        /// <summary>
        /// Methode AstrataWerte
        /// </summary>
        private void InitialiseAstrataValues()
        {
            // Empty and false defaults that CheckAstrataButtonVisibility reads as "no MSISDN" or
            // "not logged in".
            clsVariableNamen.AstrataCompanyId = "";
            clsVariableNamen.AstrataDateTimeLastDriverEvent = DateTime.MinValue;
            clsVariableNamen.AstrataDriverCardId = "";
            clsVariableNamen.AstrataDriverId = "";
            clsVariableNamen.AstrataDriverLoggedIn = false;
            clsVariableNamen.AstrataDriverName = "";
            clsVariableNamen.AstrataMsisdn = "";
            clsVariableNamen.AstrataMsisdnIsConnected = false;
        }

        /// <summary>
        /// Methode Sichtbarkeit Button Astrata Anmeldung
        /// </summary>
        private async void CheckAstrataButtonVisibility()
        {
            // Without an MSISDN from the provider the button stays hidden and no server request is
            // made.
            if(clsVariableNamen.AstrataMsisdn != String.Empty)
            {
                btnAnmeldenAstrata.Visibility = ViewStates.Visible;
            }
            else
            {
                btnAnmeldenAstrata.Visibility = ViewStates.Gone;
                return;
            }

            if (clsVariableNamen.AstrataMsisdn != String.Empty && clsVariableNamen.AstrataMsisdn != null)
            {
                ShowProgressDialogue(this.Resources.GetString(Resource.String.data_downloading));

                // Asks the server, by MSISDN, whether this device may use the button; the progress
                // dialog covers the wait.
                XmlElement xmlElement = await api.CheckForAstrataLogIn(clsVariableNamen.AstrataMsisdn);

                CloseProgressDialogue();

                if (xmlElement != null)
                {
                    if (xmlElement.Name == "AstrataLogin")
                    {
                        foreach (XmlNode xmlNode in xmlElement.ChildNodes)
                        {
                            switch (xmlNode.Name)
                            {
                                case "CustomerName":
                                    // An empty CustomerName keeps the previous company. A
                                    // non-empty company replaces the text in the company field.
                                    if (xmlNode.InnerText != String.Empty)
                                        clsVariableNamen.Company = xmlNode.InnerText;
                                    if (clsVariableNamen.Company != String.Empty)
                                        txtCompany.Text = clsVariableNamen.Company;
                                    break;
                                case "ButtonActive":
                                    clsVariableNamen.AstrataButtonActive = xmlNode.InnerText;
                                    break;
                                case "VehicleId":
                                    clsVariableNamen.VehicleId = clsFunktionen.GetIntValue(xmlNode.InnerText);
                                    break;
                                case "VehicleBezeichnung":
                                    clsVariableNamen.VehicleBezeichnung = xmlNode.InnerText;
                                    break;
                            }


                        }

                        // Only a ButtonActive value of 1 keeps the button visible. Otherwise the
                        // company field and the global company go back to the stored user's
                        // company.
                        if (clsFunktionen.GetIntValue(clsVariableNamen.AstrataButtonActive) != 1)
                        {
                            btnAnmeldenAstrata.Visibility = ViewStates.Gone;

                            txtCompany.Text = objUS.Company;
                            clsVariableNamen.Company = objUS.Company;

                        }

                        
                    }
                }

                // Even when the server allows the button, it is hidden when the provider's last
                // event is not LOGGED_IN.
                if (!clsVariableNamen.AstrataDriverLoggedIn)
                {
                    btnAnmeldenAstrata.Visibility = ViewStates.Gone;
                }
            
            }
        }

        #region --- Permission ---
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            try
            {
                // Permission results are passed on to Plugin.Permissions so its pending requests
                // complete; any exception is swallowed.
                PermissionsImplementation.Current.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            }
            catch
            {

            }
        }
        #endregion

        #region --- NFC

        // Singleton created on the first access to Instance; the private constructor makes
        // Instance the only way to get one. Subscribers to NfcFound receive a tag's id as hex
        // text.
        public class DroidNfcService : INfcService
        {
            public event EventHandler<NfcEventArgs> NfcFound;

            private static DroidNfcService _instance;
            public static DroidNfcService Instance => _instance ?? (_instance = new DroidNfcService());
            private DroidNfcService() { }

            /// <summary>
            /// When no handler is subscribed, the null-conditional invoke does nothing.
            /// </summary>
            internal void OnTagUuidFound(string idHex)
                => NfcFound?.Invoke(this, new NfcEventArgs(idHex));
        }

        public class NfcEventArgs : EventArgs
        {
            public NfcEventArgs(string idHex) { IdHex = idHex; }
            /// <summary>
            /// The tag id as hex text, as passed to OnTagUuidFound.
            /// </summary>
            public string IdHex { get; set; }
        }

        public interface INfcService
        {
            event EventHandler<NfcEventArgs> NfcFound;
        }

        private void SetupNfc()
        {
           // Foreground dispatch sends every TAG_DISCOVERED intent to this activity while it is in
           // front. SingleTop makes the pending intent reuse the running instance, which then
           // receives the tag in OnNewIntent.
           NfcAdapter Adapter = NfcAdapter.GetDefaultAdapter(Android.App.Application.Context);

            var tagDetected = new IntentFilter(NfcAdapter.ActionTagDiscovered);

            Android.Content.IntentFilter[] tagFilters = new[] {
                tagDetected
            };

            var intent = new Intent(this, GetType()).AddFlags(ActivityFlags.SingleTop);
            var pendingIntent = PendingIntent.GetActivity(this, 0, intent, 0);

            try
            {
                // Exceptions from enabling dispatch are swallowed, so reading tags by dispatch
                // simply stays off.
                Adapter.EnableForegroundDispatch(this, pendingIntent, tagFilters, null);
            }
            catch
            {

            }
        }

        protected async override void OnNewIntent(Intent intent)
        {
        }

        #endregion

        protected override void OnStart()
        {
            base.OnStart();

            NotificationManagerCompat nfmc = NotificationManagerCompat.From(this.ApplicationContext);
            // Clears all of this app's notifications whenever the activity becomes visible.
            nfmc.CancelAll();


            // After a tag sign-in the provider lookup and the button check are skipped, so the
            // tag's company stays in clsVariableNamen.
            if (bNfcTagAnmeldung == false)
            {
                SetAstrataValues();
                CheckAstrataButtonVisibility();
            }
            
        }

        /// <summary>
        /// Reaktivierung der Activity
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
        }
    }
}

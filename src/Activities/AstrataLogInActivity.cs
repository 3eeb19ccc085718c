/*
 * Logs a driver in from the driver and card identity already held in clsVariableNamen, without a
 * name or password. The server's answer for company, driver id and card id is read as a User
 * element, and only a LogInStatus of OK together with a positive DriverId lets the login go on.
 * After the device token is registered and CheckAppBerechtigung returns false, the stored user
 * settings are replaced, the global driver ids are set and DriverActionsActivity is started in
 * place of this activity. Any failure shows a dialog and leaves this screen open.
 */
using System;
using System.Xml;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using AndroidX.AppCompat.App;
using WelroTro.Classes;
using WelroTro.Fragments;

namespace WelroTro.Activities
{
    /// <summary>
    /// Anmeldung des Fahrers mit den Daten der Astrata DriverLinc App (von MainActivity in clsVariableNamen gelesen).
    /// </summary>
    [Activity(Label = "", MainLauncher = false)]
    public class AstrataLogInActivity : AppCompatActivity
    {
        /// <summary>
        /// Shows the driver name from clsVariableNamen before the server has answered.
        /// </summary>
        private TextView txtAstrataFahrer;

        /// <summary>
        /// Set by ShowProgressDialogue before the request and dismissed once it returns, so it is
        /// never null when Dismiss runs.
        /// </summary>
        private ProgressDialogueFragment progressDialogue;

        private clsWelroTroApi api = new clsWelroTroApi();

        /// <summary>
        /// Runs as async void: the layout is shown first, and the steps after the await run only
        /// when the server answer arrives.
        /// </summary>
        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.AstrataLogInView);

            txtAstrataFahrer = FindViewById<TextView>(Resource.Id.txtAstrataFahrer);
            txtAstrataFahrer.Text = clsVariableNamen.AstrataDriverName;

            // Non-cancelable, so the user cannot act while the check is running.
            ShowProgressDialogue(this.Resources.GetString(Resource.String.req_wait));

            XmlElement xmlElement = await api.CheckDriverForAstrataLogIn(clsVariableNamen.Company, clsVariableNamen.AstrataDriverId, clsVariableNamen.AstrataDriverCardId);

            // Dismissed for every answer, including a null one.
            progressDialogue.Dismiss();

            clsUserSettings objUserSettings = new clsUserSettings();
            // Starts empty, so a null answer, a root other than User, or a missing LogInStatus
            // node all fail the check below.
            string strLoginStatus = "";

            // Only direct children of the root are read and unknown names are ignored. If a name
            // repeats, the last value wins.
            if (xmlElement != null && xmlElement.Name == "User")
            {
                foreach (XmlNode xmlNode in xmlElement.ChildNodes)
                {
                    switch (xmlNode.Name)
                    {
                        case "DriverId":
                            objUserSettings.DriverId = clsFunktionen.GetIntValue(xmlNode.InnerText);
                            break;
                        case "Nachname":
                            objUserSettings.Nachname = xmlNode.InnerText;
                            break;
                        case "Vorname":
                            objUserSettings.Vorname = xmlNode.InnerText;
                            break;
                        case "LogInStatus":
                            strLoginStatus = xmlNode.InnerText;
                            break;
                    }
                }
            }

            // ToUpper makes the compare case-insensitive, so "ok" passes. Both parts must hold:
            // status "OK" with DriverId 0 still fails.
            if (strLoginStatus.ToUpper() != "OK" || objUserSettings.DriverId <= 0)
            {
                // Non-cancelable error dialog; the return keeps this activity open and stores
                // nothing.
                FalscheAngaben_Fragment dialog = new FalscheAngaben_Fragment(this.Resources.GetString(Resource.String.falsch));
                var transaction = SupportFragmentManager.BeginTransaction();
                dialog.Cancelable = false;
                dialog.Show(transaction, "Correct");
                return;
            }

            // Reached only with the positive DriverId confirmed above.
            bool bDriverToken = api.RegisterDeviceToken(clsVariableNamen.Company, objUserSettings.DriverId, 0);

            // When this returns true, the driver only gets the isloggedin alert and nothing is
            // saved.
            if (api.CheckAppBerechtigung(clsVariableNamen.Company, objUserSettings.DriverId, 0))
            {
                SetAllertSimple("WelroTro Mobile Info!", this.Resources.GetString(Resource.String.isloggedin));
                return;
            }

            objUserSettings.Company = clsVariableNamen.Company;
            // Name and password are stored empty on this path, since the login came from the card
            // data.
            objUserSettings.LoginName = "";
            objUserSettings.LoginPassword = "";
            objUserSettings.LastLogin = DateTime.Now;
            // Example: Nachname "Abc" and Vorname "Def" give "ABC Def".
            objUserSettings.Drivername = objUserSettings.Nachname.ToUpper() + " " + objUserSettings.Vorname;

            // These globals are read by other screens; for example, LinksActivity takes DriverId
            // from here.
            clsVariableNamen.DriverId = objUserSettings.DriverId;
            clsVariableNamen.SystembenutzerId = 0;

            // Deleting before inserting leaves exactly one stored user. In the reverse order the
            // new row would be deleted as well.
            DatenbankSupport.UserSettingsDeleteAll();
            DatenbankSupport.UserSettingsInsert(objUserSettings);

            // Ids are passed as string extras, and SystembenutzerId is always "0" on this path.
            Intent intent = new Intent(this, typeof(DriverActionsActivity));
            intent.PutExtra("Company", objUserSettings.Company);
            intent.PutExtra("DriverName", objUserSettings.Drivername);
            intent.PutExtra("DriverId", objUserSettings.DriverId.ToString());
            intent.PutExtra("SystembenutzerId", "0");
            intent.PutExtra("Login", true);
            this.StartActivity(intent);
            // Removes the login screen from the back stack, so Back from DriverActionsActivity
            // does not return here.
            Finish();
        }

        /// <summary>
        /// Plain information alert. Its OK button only disposes the builder, and the activity stays
        /// open.
        /// </summary>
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
        /// Each call replaces the progressDialogue field with a new non-cancelable dialog tagged
        /// "Progress".
        /// </summary>
        private void ShowProgressDialogue(string status)
        {
            progressDialogue = new ProgressDialogueFragment(status);
            var transaction = SupportFragmentManager.BeginTransaction();
            progressDialogue.Cancelable = false;
            progressDialogue.Show(transaction, "Progress");
        }
    }
}

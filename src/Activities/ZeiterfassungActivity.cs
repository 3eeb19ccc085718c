/*
 * Working-time tracking: it shows the driver's current state and sends state changes. On start it
 * loads the driver's events, takes the last one as the current state, and SetStatus writes the
 * status text and picks which of the three buttons are shown. A button press sends the new status
 * with the device location and the local time. On success the screen is updated from the values
 * just sent, without reloading from the server.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using Android.App;
using Android.Locations;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using WelroTro.Classes;
using WelroTro.DataModels;
using WelroTro.Fragments;

namespace WelroTro.Activities
{
    /// <summary>
    /// Arbeitszeiterfassung: zeigt den aktuellen Zustand (letzter Eintrag der Zeiterfassungsliste)
    /// und sendet Zustandswechsel mit Standort und Zeitpunkt.
    /// </summary>
    [Activity(Label = "", Theme = "@style/AppTheme", MainLauncher = false)]
    public class ZeiterfassungActivity : AppCompatActivity
    {
        // Status der Zeiterfassungsereignisse (wie auf dem Server)
        public const int STATUS_ARBEIT = 1;
        public const int STATUS_PAUSE = 2;
        public const int STATUS_ARBEITSENDE = 3;

        private TextView txtTitle;
        private TextView textViewZeiterfassungStatus;
        private Button buttonArbeitBeginnen;
        private Button buttonPause;
        private Button buttonArbeitBeenden;

        private string strCompany = "";
        private string strDriverName;
        private string strDriverId;
        private int iDriverId;

        ProgressDialogueFragment progressDialogue;

        private clsWelroTroApi api = new clsWelroTroApi();

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.ZeiterfassungView);

            txtTitle = FindViewById<TextView>(Resource.Id.headerTextView);
            textViewZeiterfassungStatus = FindViewById<TextView>(Resource.Id.textViewZeiterfassungStatus);
            buttonArbeitBeginnen = FindViewById<Button>(Resource.Id.buttonArbeitBeginnen);
            // Each button sends its fixed status. SendZeiterfassungEvent is async void, so the
            // click returns at once and a second tap can send again before the first answer.
            buttonArbeitBeginnen.Click += (sender, e) => SendZeiterfassungEvent(STATUS_ARBEIT);
            buttonPause = FindViewById<Button>(Resource.Id.buttonPause);
            buttonPause.Click += (sender, e) => SendZeiterfassungEvent(STATUS_PAUSE);
            buttonArbeitBeenden = FindViewById<Button>(Resource.Id.buttonArbeitBeenden);
            buttonArbeitBeenden.Click += (sender, e) => SendZeiterfassungEvent(STATUS_ARBEITSENDE);

            strCompany = Intent.GetStringExtra("Company") ?? string.Empty;
            strDriverName = Intent.GetStringExtra("DriverName") ?? string.Empty;
            strDriverId = Intent.GetStringExtra("DriverId") ?? string.Empty;
            iDriverId = clsFunktionen.GetIntValue(strDriverId);

            txtTitle.Text = strDriverName;

            await GetZeiterfassungList();
        }

        /// <summary>
        /// Der Server liefert die Ereignisse des Fahrers, das neueste zuletzt.
        /// </summary>
        private async System.Threading.Tasks.Task GetZeiterfassungList()
        {
            ShowProgressDialogue(this.Resources.GetString(Resource.String.text_loading_data));

            XmlElement Ausgabe = await api.GetZeiterfassungList(strCompany, iDriverId);
            List<clsZeiterfassung> list = clsFunktionen.GetListe<clsZeiterfassung>(Ausgabe);
            // An empty list gives null, which SetStatus treats as status 0, showing the "none"
            // text and only the start button.
            SetStatus(list.Count > 0 ? list[list.Count - 1] : null);

            CloseProgressDialogue();
        }

        private void SetStatus(clsZeiterfassung objZeiterfassung)
        {
            // Null and any status other than 1 to 3 fall to the default branch; objZeiterfassung
            // is dereferenced only in the three known cases, so null is safe here.
            int iStatus = objZeiterfassung != null ? objZeiterfassung.Status : 0;
            switch (iStatus)
            {
                case STATUS_ARBEIT:
                    textViewZeiterfassungStatus.Text = this.Resources.GetString(Resource.String.zeiterfassung_arbeit) + " " + objZeiterfassung.Timestamp.ToString("dd.MM.yyyy HH:mm");
                    break;
                case STATUS_PAUSE:
                    textViewZeiterfassungStatus.Text = this.Resources.GetString(Resource.String.zeiterfassung_pause) + " " + objZeiterfassung.Timestamp.ToString("dd.MM.yyyy HH:mm");
                    break;
                case STATUS_ARBEITSENDE:
                    textViewZeiterfassungStatus.Text = this.Resources.GetString(Resource.String.zeiterfassung_arbeitsende) + " " + objZeiterfassung.Timestamp.ToString("dd.MM.yyyy HH:mm");
                    break;
                default:
                    textViewZeiterfassungStatus.Text = this.Resources.GetString(Resource.String.zeiterfassung_keine);
                    break;
            }

            // Angeboten werden nur die Wechsel, die vom aktuellen Zustand aus möglich sind.
            buttonArbeitBeginnen.Visibility = iStatus == STATUS_ARBEIT ? ViewStates.Gone : ViewStates.Visible;
            buttonPause.Visibility = iStatus == STATUS_ARBEIT ? ViewStates.Visible : ViewStates.Gone;
            buttonArbeitBeenden.Visibility = iStatus == STATUS_ARBEIT || iStatus == STATUS_PAUSE ? ViewStates.Visible : ViewStates.Gone;
        }

        private async void SendZeiterfassungEvent(int iStatus)
        {
            string strLongitude = "";
            string strLatitude = "";
            // Without a location, empty strings are sent for both coordinates rather than skipping
            // the event.
            Location location = clsFunktionen.GetStandort(this);
            if (location != null)
            {
                // InvariantCulture always gives a decimal point; a German device locale would
                // otherwise give a comma.
                strLongitude = location.Longitude.ToString(CultureInfo.InvariantCulture);
                strLatitude = location.Latitude.ToString(CultureInfo.InvariantCulture);
            }

            // One local timestamp is used for both the request and the status shown, so the screen
            // matches what was sent.
            DateTime dt = DateTime.Now;
            if (await api.SendZeiterfassungEventWebService(iDriverId, strCompany, iStatus, strLongitude, strLatitude, dt))
            {
                // This object is built locally and not read back from the server, so it carries
                // only Status, DriverId and Timestamp.
                SetStatus(new clsZeiterfassung { Status = iStatus, DriverId = iDriverId, Timestamp = dt });
            }
            else
            {
                // The leave screen's "not sent" text is reused for a failed time event.
                ShowNegativeAction(this.Resources.GetString(Resource.String.abwesenheit_nicht_gesendet));
            }
        }

        private void ShowProgressDialogue(string status)
        {
            // Only the latest dialog is kept; CloseProgressDialogue dismisses that one.
            progressDialogue = new ProgressDialogueFragment(status);
            AndroidX.Fragment.App.FragmentTransaction fragTransaction = SupportFragmentManager.BeginTransaction();
            progressDialogue.Cancelable = false;
            progressDialogue.Show(fragTransaction, "Progress");
        }

        private void CloseProgressDialogue()
        {
            progressDialogue?.Dismiss();
        }

        private void ShowNegativeAction(string strMessage)
        {
            NegativeAction_Fragment dialog = new NegativeAction_Fragment(strMessage);
            var transaction = SupportFragmentManager.BeginTransaction();
            dialog.Cancelable = false;
            dialog.Show(transaction, "Correct");
        }
    }
}

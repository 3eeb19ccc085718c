/*
 * Lists the driver's leave requests, files new ones, cancels open ones and opens their approval
 * documents. OnCreate reads company and driver from the intent, binds the adapter to the shared
 * UrlaubList and then loads it. Each successful request or cancellation runs GetUrlaubsList again,
 * which refills that same list instance and notifies the adapter. Date, send, cancel and document
 * failures each show a dialog the user cannot cancel.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using Android.App;
using Android.Content;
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
    /// Urlaubsanträge des Fahrers: Liste, neuer Antrag, Storno und Genehmigungsdokument.
    /// </summary>
    [Activity(Label = "", Theme = "@style/AppTheme", MainLauncher = false)]
    public class UrlaubsManagementActivity : AppCompatActivity
    {
        // Abwesenheitsart des Servers für Urlaub (Krankheit ist 2)
        private const int iAbwesenheitsArtUrlaub = 1;

        private TextView txtTitle;
        private EditText editTextUrlaubVon;
        private EditText editTextUrlaubBis;
        private EditText editTextUrlaubGrund;
        private Button buttonUrlaubBeantragen;
        private RecyclerView recyclerViewUrlaub;

        private string strCompany = "";
        private string strDriverName;
        private string strDriverId;
        private int iDriverId;

        /// <summary>
        /// The adapter holds this exact instance, so reloads must change it in place; assigning a
        /// new list would leave the adapter showing stale rows.
        /// </summary>
        private List<clsAbwesenheit> UrlaubList = new List<clsAbwesenheit>();
        private UrlaubListAdapter adapter;

        ProgressDialogueFragment progressDialogue;

        private clsWelroTroApi api = new clsWelroTroApi();

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.UrlaubsManagementView);

            txtTitle = FindViewById<TextView>(Resource.Id.headerTextView);
            editTextUrlaubVon = FindViewById<EditText>(Resource.Id.editTextUrlaubVon);
            editTextUrlaubBis = FindViewById<EditText>(Resource.Id.editTextUrlaubBis);
            editTextUrlaubGrund = FindViewById<EditText>(Resource.Id.editTextUrlaubGrund);
            buttonUrlaubBeantragen = FindViewById<Button>(Resource.Id.buttonUrlaubBeantragen);
            buttonUrlaubBeantragen.Click += ButtonUrlaubBeantragen_Click;

            strCompany = Intent.GetStringExtra("Company") ?? string.Empty;
            strDriverName = Intent.GetStringExtra("DriverName") ?? string.Empty;
            strDriverId = Intent.GetStringExtra("DriverId") ?? string.Empty;
            // The driver id arrives as a string extra and is converted once here; every later
            // server call uses this int.
            iDriverId = clsFunktionen.GetIntValue(strDriverId);

            txtTitle.Text = strDriverName;

            // Row clicks report only a position, and both handlers use it to index UrlaubList.
            adapter = new UrlaubListAdapter(UrlaubList, this);
            adapter.ButtonBearbeitenClick += Adapter_ButtonBearbeitenClick;
            adapter.UrlaubApprovalImageClick += Adapter_UrlaubApprovalImageClick;

            recyclerViewUrlaub = FindViewById<RecyclerView>(Resource.Id.recyclerViewUrlaub);
            recyclerViewUrlaub.SetLayoutManager(new LinearLayoutManager(this));
            recyclerViewUrlaub.SetAdapter(adapter);

            // OnCreate returns to the framework at this await, so the screen first shows an empty
            // list and fills it when the server answers.
            await GetUrlaubsList();
        }

        private async System.Threading.Tasks.Task GetUrlaubsList()
        {
            // The loading dialog is not cancelable, so it blocks input until CloseProgressDialogue
            // below runs.
            ShowProgressDialogue(this.Resources.GetString(Resource.String.text_loading_data));

            XmlElement Ausgabe = await api.GetUrlaubsList(strCompany, iDriverId);
            // Clearing first keeps repeated reloads after a request or cancellation from
            // duplicating rows.
            UrlaubList.Clear();
            UrlaubList.AddRange(clsFunktionen.GetListe<clsAbwesenheit>(Ausgabe));
            adapter.NotifyDataSetChanged();

            CloseProgressDialogue();
        }

        private async void ButtonUrlaubBeantragen_Click(object sender, EventArgs e)
        {
            DateTime dtVon;
            DateTime dtBis;
            // Both fields must match the pattern exactly, with two-digit day and month and a
            // four-digit year; InvariantCulture keeps the device locale from changing the parse.
            // If either field fails, nothing is sent.
            if (!DateTime.TryParseExact(editTextUrlaubVon.Text, "dd.MM.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtVon) ||
                !DateTime.TryParseExact(editTextUrlaubBis.Text, "dd.MM.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtBis))
            {
                ShowNegativeAction(this.Resources.GetString(Resource.String.abwesenheit_datum_falsch));
                return;
            }

            // The final null argument is passed through unchanged for a leave request.
            if (await api.AbwesenheitsAntrag(strCompany, iDriverId, editTextUrlaubGrund.Text, dtVon, dtBis, iAbwesenheitsArtUrlaub, null))
            {
                // The inputs are cleared only after the server accepts, so after a failed send the
                // user can retry without retyping.
                editTextUrlaubVon.Text = "";
                editTextUrlaubBis.Text = "";
                editTextUrlaubGrund.Text = "";
                await GetUrlaubsList();
            }
            else
            {
                ShowNegativeAction(this.Resources.GetString(Resource.String.abwesenheit_nicht_gesendet));
            }
        }

        /// <summary>
        /// Der Bearbeiten-Knopf (nur bei Status 0 sichtbar) storniert den Antrag.
        /// </summary>
        private async void Adapter_ButtonBearbeitenClick(object sender, UrlaubListAdapterClickEventArgs e)
        {
            // The position is valid only while UrlaubList and the adapter rows match, which holds
            // because every reload replaces both together.
            int iAbwesenheitId = clsFunktionen.GetIntValue(UrlaubList[e.Position].Id);

            // Only a result above zero counts as cancelled; zero or a negative value shows the
            // error and leaves the list unchanged.
            if (await api.UrlaubStornieren(strCompany, iAbwesenheitId) > 0)
            {
                await GetUrlaubsList();
            }
            else
            {
                ShowNegativeAction(this.Resources.GetString(Resource.String.urlaub_storno_fehler));
            }
        }

        /// <summary>
        /// Holt das Genehmigungsdokument, legt es als Datei ab und öffnet es im Viewer.
        /// </summary>
        private async void Adapter_UrlaubApprovalImageClick(object sender, UrlaubListAdapterClickEventArgs e)
        {
            int iAbwesenheitId = clsFunktionen.GetIntValue(UrlaubList[e.Position].Id);

            XmlElement Ausgabe = await api.GetUrlaubDokument(strCompany, iAbwesenheitId);
            // A false result from DokumentAnzeigen, for whatever reason, is shown as a missing
            // document.
            if (!clsFunktionen.DokumentAnzeigen(this, Ausgabe))
            {
                ShowNegativeAction(this.Resources.GetString(Resource.String.urlaub_dokument_fehlt));
            }
        }

        private void ShowProgressDialogue(string status)
        {
            // The field keeps only the latest dialog, so CloseProgressDialogue closes only the one
            // opened most recently.
            progressDialogue = new ProgressDialogueFragment(status);
            AndroidX.Fragment.App.FragmentTransaction fragTransaction = SupportFragmentManager.BeginTransaction();
            progressDialogue.Cancelable = false;
            progressDialogue.Show(fragTransaction, "Progress");
        }

        private void CloseProgressDialogue()
        {
            // The null check covers a close that comes before any dialog was shown.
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

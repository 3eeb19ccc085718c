/*
 * Manages the driver's sick-leave entries. It lists them, files a new one from two typed dates
 * with an optional camera photo, and sends a photo later for an existing entry. Both photo paths
 * use the camera intent, and OnActivityResult tells them apart by request code. A photo for a new
 * report is only kept in bFoto until the report is sent, while a later photo is uploaded at once
 * for the id in iAbwesenheitIdFoto. KrankheitList is refilled in place, so the adapter created in
 * OnCreate keeps showing it, and every successful send reloads it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Provider;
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
    /// Krankmeldungen des Fahrers: Liste, neue Meldung mit optionalem Foto der Krankmeldung und
    /// Foto nachreichen.
    /// </summary>
    [Activity(Label = "", Theme = "@style/AppTheme", MainLauncher = false)]
    public class KrankheitsManagementActivity : AppCompatActivity
    {
        // Abwesenheitsart des Servers für Krankheit (Urlaub ist 1)
        private const int iAbwesenheitsArtKrankheit = 2;
        /// <summary>
        /// The two request codes must differ, because OnActivityResult chooses between keeping the
        /// photo and uploading it by this value.
        /// </summary>
        private const int iRequestFotoNeu = 1;
        private const int iRequestFotoNachreichen = 2;

        private TextView txtTitle;
        private EditText editTextKrankheitVon;
        private EditText editTextKrankheitBis;
        private Button buttonKrankheitFoto;
        private ImageView imageViewKrankheitFoto;
        private Button buttonKrankheitMelden;
        private RecyclerView recyclerViewKrankheit;

        private string strCompany = "";
        private string strDriverName;
        private string strDriverId;
        private int iDriverId;
        /// <summary>
        /// Set when an entry's edit button is tapped and read when the camera returns, so it always
        /// refers to the last entry tapped.
        /// </summary>
        private int iAbwesenheitIdFoto;
        /// <summary>
        /// A null value means the report is sent without a photo; it is cleared after a successful
        /// send.
        /// </summary>
        private byte[] bFoto;

        /// <summary>
        /// Never reassigned, because the adapter holds this instance.
        /// </summary>
        private List<clsAbwesenheit> KrankheitList = new List<clsAbwesenheit>();
        private KrankheitListAdapter adapter;

        ProgressDialogueFragment progressDialogue;

        private clsWelroTroApi api = new clsWelroTroApi();

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.KrankheitsManagementView);

            txtTitle = FindViewById<TextView>(Resource.Id.headerTextView);
            editTextKrankheitVon = FindViewById<EditText>(Resource.Id.editTextKrankheitVon);
            editTextKrankheitBis = FindViewById<EditText>(Resource.Id.editTextKrankheitBis);
            imageViewKrankheitFoto = FindViewById<ImageView>(Resource.Id.imageViewKrankheitFoto);
            buttonKrankheitFoto = FindViewById<Button>(Resource.Id.buttonKrankheitFoto);
            buttonKrankheitFoto.Click += ButtonKrankheitFoto_Click;
            buttonKrankheitMelden = FindViewById<Button>(Resource.Id.buttonKrankheitMelden);
            buttonKrankheitMelden.Click += ButtonKrankheitMelden_Click;

            strCompany = Intent.GetStringExtra("Company") ?? string.Empty;
            strDriverName = Intent.GetStringExtra("DriverName") ?? string.Empty;
            strDriverId = Intent.GetStringExtra("DriverId") ?? string.Empty;
            iDriverId = clsFunktionen.GetIntValue(strDriverId);

            txtTitle.Text = strDriverName;

            // The adapter is created with the still empty list, so the list has to be filled in
            // place later.
            adapter = new KrankheitListAdapter(KrankheitList, this);
            adapter.ButtonBearbeitenClick += Adapter_ButtonBearbeitenClick;

            recyclerViewKrankheit = FindViewById<RecyclerView>(Resource.Id.recyclerViewKrankheit);
            recyclerViewKrankheit.SetLayoutManager(new LinearLayoutManager(this));
            recyclerViewKrankheit.SetAdapter(adapter);

            await GetKrankheitsList();
        }

        /// <summary>
        /// Clear plus AddRange keeps the list instance the adapter holds, and NotifyDataSetChanged
        /// redraws all rows.
        /// </summary>
        private async System.Threading.Tasks.Task GetKrankheitsList()
        {
            ShowProgressDialogue(this.Resources.GetString(Resource.String.text_loading_data));

            XmlElement Ausgabe = await api.GetKrankheitsList(strCompany, iDriverId);
            KrankheitList.Clear();
            KrankheitList.AddRange(clsFunktionen.GetListe<clsAbwesenheit>(Ausgabe));
            adapter.NotifyDataSetChanged();

            CloseProgressDialogue();
        }

        private void ButtonKrankheitFoto_Click(object sender, EventArgs e)
        {
            // The result arrives in OnActivityResult with iRequestFotoNeu.
            StartActivityForResult(new Intent(MediaStore.ActionImageCapture), iRequestFotoNeu);
        }

        /// <summary>
        /// Der Bearbeiten-Knopf (sichtbar, solange kein Foto gesendet ist) reicht das Foto nach.
        /// </summary>
        private void Adapter_ButtonBearbeitenClick(object sender, KrankheitListAdapterClickEventArgs e)
        {
            // The entry's string Id is parsed before the camera starts, so the returned photo goes
            // to this entry.
            iAbwesenheitIdFoto = clsFunktionen.GetIntValue(KrankheitList[e.Position].Id);
            StartActivityForResult(new Intent(MediaStore.ActionImageCapture), iRequestFotoNachreichen);
        }

        protected override async void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Both a cancelled camera and a missing image end here, and neither request path
            // changes anything.
            byte[] bImage = clsFunktionen.GetKameraFoto(data);
            if (resultCode != Result.Ok || bImage == null)
            {
                return;
            }

            if (requestCode == iRequestFotoNeu)
            {
                // Only kept and previewed; nothing is sent until the report button is pressed.
                bFoto = bImage;
                imageViewKrankheitFoto.SetImageBitmap(BitmapFactory.DecodeByteArray(bFoto, 0, bFoto.Length));
            }
            else if (requestCode == iRequestFotoNachreichen)
            {
                // Uploaded immediately. On success the list is reloaded; on failure the photo is
                // dropped and an error dialog is shown.
                if (await api.UpdateKrankheitFoto(strCompany, iAbwesenheitIdFoto, bImage))
                {
                    await GetKrankheitsList();
                }
                else
                {
                    ShowNegativeAction(this.Resources.GetString(Resource.String.abwesenheit_nicht_gesendet));
                }
            }
        }

        private async void ButtonKrankheitMelden_Click(object sender, EventArgs e)
        {
            DateTime dtVon;
            DateTime dtBis;
            // Both dates must match dd.MM.yyyy exactly: day and month need two digits and the year
            // four, so a single-digit day fails.
            if (!DateTime.TryParseExact(editTextKrankheitVon.Text, "dd.MM.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtVon) ||
                !DateTime.TryParseExact(editTextKrankheitBis.Text, "dd.MM.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtBis))
            {
                ShowNegativeAction(this.Resources.GetString(Resource.String.abwesenheit_datum_falsch));
                return;
            }

            // Sends the sickness absence type, with the photo when one was taken.
            if (await api.AbwesenheitsAntrag(strCompany, iDriverId, "", dtVon, dtBis, iAbwesenheitsArtKrankheit, bFoto))
            {
                // The form is reset only after a successful send; on failure the inputs stay for
                // another try.
                editTextKrankheitVon.Text = "";
                editTextKrankheitBis.Text = "";
                bFoto = null;
                imageViewKrankheitFoto.SetImageBitmap(null);
                await GetKrankheitsList();
            }
            else
            {
                ShowNegativeAction(this.Resources.GetString(Resource.String.abwesenheit_nicht_gesendet));
            }
        }

        private void ShowProgressDialogue(string status)
        {
            progressDialogue = new ProgressDialogueFragment(status);
            AndroidX.Fragment.App.FragmentTransaction fragTransaction = SupportFragmentManager.BeginTransaction();
            progressDialogue.Cancelable = false;
            progressDialogue.Show(fragTransaction, "Progress");
        }

        /// <summary>
        /// Does nothing when no progress dialog was ever created.
        /// </summary>
        private void CloseProgressDialogue()
        {
            progressDialogue?.Dismiss();
        }

        /// <summary>
        /// Non-cancelable error dialog tagged "Correct".
        /// </summary>
        private void ShowNegativeAction(string strMessage)
        {
            NegativeAction_Fragment dialog = new NegativeAction_Fragment(strMessage);
            var transaction = SupportFragmentManager.BeginTransaction();
            dialog.Cancelable = false;
            dialog.Show(transaction, "Correct");
        }
    }
}

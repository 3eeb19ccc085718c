/*
 * Loads a vehicle's equipment with GetInventarList and shows it in InventarListAdapter. The list
 * is shared by reference with the adapter. A radio-button click changes the item in place and
 * refreshes its row, but the "missing" choice waits until the number picker reports a count.
 * Sending turns every item into a clsEquipmentCheck carrying the stored user's driver name and
 * posts them in one request. Success closes the activity after the confirmation dialog, while
 * failure keeps it open so the driver can send again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
using WelroTro.WelroTroAPI;

namespace WelroTro.Activities
{
    /// <summary>
    /// Checks the vehicle's equipment: one status per item ("1" OK, "2" defective, "3" missing,
    /// "4" not OK, as InventarListAdapter reads it), sent with SendEquipmentCheck.
    /// </summary>
    [Activity(Label = "", Theme = "@style/AppTheme", MainLauncher = false)]
    public class InventarCheckActivity : AppCompatActivity
    {
        private TextView txtTitle;
        private RecyclerView recyclerViewInventar;
        private Button btnInventarSenden;
        /// <summary>
        /// Kept as a field so the handlers can refresh single rows after changing an item.
        /// </summary>
        private InventarListAdapter adapter;
        /// <summary>
        /// The same instance is given to the adapter, so in-place changes here are what the rows
        /// display.
        /// </summary>
        private List<clsInventar> lstInventar = new List<clsInventar>();

        private string strCompany = "";
        private int iVehicleId;

        private clsWelroTroApi api = new clsWelroTroApi();

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.InventarCheckView);

            strCompany = Intent.GetStringExtra("Company") ?? string.Empty;
            // The vehicle id arrives as a string extra and is also sent as Vehicle_ID.
            iVehicleId = clsFunktionen.GetIntValue(Intent.GetStringExtra("VehicleId") ?? string.Empty);

            txtTitle = FindViewById<TextView>(Resource.Id.headerTextView);
            txtTitle.Text = Intent.GetStringExtra("VehicleName") ?? string.Empty;

            btnInventarSenden = FindViewById<Button>(Resource.Id.btnInventarSenden);
            // The button is active from here on. Until the await below completes, lstInventar is
            // still the empty list from its initializer.
            btnInventarSenden.Click += BtnInventarSenden_Click;

            recyclerViewInventar = FindViewById<RecyclerView>(Resource.Id.recyclerViewInventar);
            recyclerViewInventar.SetLayoutManager(new LinearLayoutManager(this));

            XmlElement Ausgabe = await api.GetInventarList(strCompany, iVehicleId);
            lstInventar = clsFunktionen.GetListe<clsInventar>(Ausgabe);

            adapter = new InventarListAdapter(lstInventar, this);
            adapter.RadioButtonClick += Adapter_RadioButtonClick;
            adapter.ButtonInfoClick += Adapter_ButtonInfoClick;
            recyclerViewInventar.SetAdapter(adapter);
        }

        private void Adapter_RadioButtonClick(object sender, InventarListAdapterClickEventArgs e)
        {
            // The item is changed in place, so there is no copy to write back.
            clsInventar objInventar = lstInventar[e.Position];

            // A status other than "3" has nothing missing; "3" with its count is taken only from the picker's OK.
            switch (e.RadioButon.Id)
            {
                case Resource.Id.rButtonOK:
                    objInventar.Status = "1";
                    objInventar.AnzahlFehlt = "0";
                    break;
                case Resource.Id.rButtonDefekt:
                    objInventar.Status = "2";
                    objInventar.AnzahlFehlt = "0";
                    break;
                case Resource.Id.rButtonFehlt:
                    // The picker gets the item's Anzahl as an int along with the row position.
                    // Status and AnzahlFehlt stay unchanged until AnzahlFehlt_OnButtonCliced runs.
                    NumberPickerDialog_Fragment dialog = new NumberPickerDialog_Fragment(clsFunktionen.GetIntValue(objInventar.Anzahl), e.Position);
                    dialog.OnButtonCliced += AnzahlFehlt_OnButtonCliced;
                    AndroidX.Fragment.App.FragmentTransaction fragTransaction = SupportFragmentManager.BeginTransaction();
                    dialog.Cancelable = false;
                    dialog.Show(fragTransaction, "AnzahlFehlt");
                    break;
                case Resource.Id.rButtonNOK:
                    objInventar.Status = "4";
                    objInventar.AnzahlFehlt = "0";
                    break;
            }

            // Redraws the row. In the picker case it is redrawn with the values it had before,
            // because the picker has not reported yet.
            adapter.NotifyItemChanged(e.Position);
        }

        private void AnzahlFehlt_OnButtonCliced(object sender, EventArgs e)
        {
            // The position given to the picker's constructor comes back here and identifies the
            // row. For example, value 2 for position 5 sets lstInventar[5] to Status "3" and
            // AnzahlFehlt "2".
            NumberPickerDialogClickEventArgs args = (NumberPickerDialogClickEventArgs)e;
            lstInventar[args.Position].Status = "3";
            lstInventar[args.Position].AnzahlFehlt = args.PickerValue.ToString();
            adapter.NotifyItemChanged(args.Position);
        }

        private void Adapter_ButtonInfoClick(object sender, InventarListAdapterClickEventArgs e)
        {
            clsInventar objInventar = lstInventar[e.Position];

            // The description is always shown as a toast. A photo dialog follows only when the
            // item has photo bytes.
            Toast.MakeText(this, objInventar.Beschreibung, ToastLength.Long).Show();

            if (objInventar.Foto != null && objInventar.Foto.Length > 0)
            {
                BildAnzeigenBekannteSchaeden_Fragment dialog = new BildAnzeigenBekannteSchaeden_Fragment(objInventar.Foto);
                AndroidX.Fragment.App.FragmentTransaction fragTransaction = SupportFragmentManager.BeginTransaction();
                dialog.Show(fragTransaction, "Foto");
            }
        }

        private async void BtnInventarSenden_Click(object sender, EventArgs e)
        {
            // The driver name comes from the user settings stored locally at login.
            clsUserSettings objUS = DatenbankSupport.UserSettingsGetUser();

            // Every item is sent, including any the driver did not touch, with the status and
            // missing count held in the item.
            clsEquipmentCheck[] list = lstInventar.Select(objInventar => new clsEquipmentCheck
            {
                Vehicle_ID = iVehicleId.ToString(),
                Euipment_ID = objInventar.Id,
                EquipmentStatus_ID = objInventar.Status,
                Beschreibung = objInventar.Beschreibung,
                FahrerName = objUS.Drivername,
                AnzahlFehlt = objInventar.AnzahlFehlt,
                CheckBeschreibung = objInventar.CheckBeschreibung
            }).ToArray();

            // One transaction serves whichever of the two dialogs is shown.
            AndroidX.Fragment.App.FragmentTransaction fragTransaction = SupportFragmentManager.BeginTransaction();
            if (await api.SendEquipmentCheck(strCompany, list))
            {
                PositiveAction_Fragment dialog = new PositiveAction_Fragment(this.Resources.GetString(Resource.String.inventar_check_gesendet));
                // The activity closes only when the success dialog's button is pressed.
                dialog.OnButtonCliced += (s, args) => Finish();
                dialog.Cancelable = false;
                dialog.Show(fragTransaction, "Correct");
            }
            else
            {
                NegativeAction_Fragment dialog = new NegativeAction_Fragment(this.Resources.GetString(Resource.String.inventar_check_nicht_gesendet));
                dialog.Cancelable = false;
                dialog.Show(fragTransaction, "Correct");
            }
        }
    }
}

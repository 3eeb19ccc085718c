/*
 * Lists the chat partners of the logged-in user and reloads them each time the screen starts. A
 * tap copies the partner's driver and system user ids into clsVariableNamen.ToDriverId and
 * ToSystembenutzerId, then opens MessagingListActivity, which reads its partner from there instead
 * of from intent extras.
 */
using System.Collections.Generic;
using System.Xml;
using Android.App;
using Android.Content;
using Android.OS;
using AndroidX.AppCompat.App;
using AndroidX.RecyclerView.Widget;
using WelroTro.Adapters;
using WelroTro.Classes;
using WelroTro.DataModels;

namespace WelroTro.Activities
{
    /// <summary>
    /// Lists the chat partners of the logged-in driver or system user with their unread counts.
    /// </summary>
    [Activity(Label = "", MainLauncher = false)]
    public class MessagingTeilnemerListActivity : AppCompatActivity
    {
        private RecyclerView recyclerViewTeilnehmer;
        private List<clsMessagingUser> lstTeilnehmer;
        private MessagingUserListAdapter adapter;

        private clsWelroTroApi api = new clsWelroTroApi();

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.MessagingTeilnehmerListView);

            recyclerViewTeilnehmer = FindViewById<RecyclerView>(Resource.Id.recyclerViewMessagingTeilnehmer);
            recyclerViewTeilnehmer.SetLayoutManager(new LinearLayoutManager(this));
        }

        protected override void OnStart()
        {
            base.OnStart();

            // Set again on every start, so the shared reference always points to the visible
            // instance.
            clsVariableNamen.messagingTeilnemerListActivity = this;

            // Loaded on every start, so the unread counts are fresh when a conversation is left.
            GetTeilnehmer();
        }

        private async void GetTeilnehmer()
        {
            XmlElement Ausgabe = await api.GetMessageTeilnehmer(clsVariableNamen.Company, clsVariableNamen.DriverId, clsVariableNamen.SystembenutzerId);
            lstTeilnehmer = clsFunktionen.GetListe<clsMessagingUser>(Ausgabe);

            // A fresh adapter is built on every start; tap positions index the lstTeilnehmer
            // loaded with it.
            adapter = new MessagingUserListAdapter(lstTeilnehmer);
            adapter.LayoutClick += Adapter_LayoutClick;
            recyclerViewTeilnehmer.SetAdapter(adapter);
        }

        void Adapter_LayoutClick(object sender, MessagingUserListAdapterClickEventArgs e)
        {
            // Both ids must be set before StartActivity, because the conversation screen reads
            // them from shared state as soon as it loads.
            clsVariableNamen.ToDriverId = lstTeilnehmer[e.Position].Driver_ID;
            clsVariableNamen.ToSystembenutzerId = lstTeilnehmer[e.Position].Systembenutzer_ID;

            Intent IntentMessagingListActivity = new Intent(this, typeof(MessagingListActivity));
            this.StartActivity(IntentMessagingListActivity);
        }
    }
}

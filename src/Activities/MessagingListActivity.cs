/*
 * Shows one conversation and lets the user send text or a camera photo into it. OnCreate wires the
 * views, stores this instance in clsVariableNamen.messagingListActivity and loads the messages.
 * GetMessages uses the translated or the plain API call, depending on
 * clsDriverFunktionen.MessagingTranslation, then rebuilds the adapter and marks the messages as
 * read. Sending goes through Senden, which reloads the whole list on success and shows a
 * non-cancelable error dialog on failure. Tapping a document image fetches it by message id: a pdf
 * goes to clsFunktionen.DokumentAnzeigen, and anything else is decoded from Base64 and shown in a
 * picture dialog.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Xml;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Provider;
using Android.Widget;
using AndroidX.AppCompat.App;
using WelroTro.Adapters;
using WelroTro.Classes;
using WelroTro.DataModels;
using WelroTro.Fragments;

namespace WelroTro.Activities
{
    /// <summary>
    /// The conversation with the partner in clsVariableNamen.ToDriverId / ToSystembenutzerId: the
    /// messages as bubbles, a text or a photo to send.
    /// </summary>
    [Activity(Label = "", MainLauncher = false)]
    public class MessagingListActivity : AppCompatActivity
    {
        private ListView listViewMessages;
        private EditText editTextMessage;
        private Button buttonSendMessage;
        private Button buttonSendFoto;

        /// <summary>
        /// Replaced on every GetMessages; adapter positions index into it, so the list and the
        /// adapter must come from the same load.
        /// </summary>
        private List<clsMessage> lstMessages;
        private MessagingListBuubleAdapter adapter;

        /// <summary>
        /// Request code that lets OnActivityResult recognise the camera result.
        /// </summary>
        private const int iFotoRequest = 1;

        private clsWelroTroApi api = new clsWelroTroApi();

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.MessagingListView);

            listViewMessages = FindViewById<ListView>(Resource.Id.listViewMessages);
            editTextMessage = FindViewById<EditText>(Resource.Id.editTextMessage);
            buttonSendMessage = FindViewById<Button>(Resource.Id.buttonSendMessage);
            buttonSendMessage.Click += ButtonSendMessage_Click;
            buttonSendFoto = FindViewById<Button>(Resource.Id.buttonSendFoto);
            buttonSendFoto.Click += ButtonSendFoto_Click;

            // GetMessages is public, so whatever holds this shared reference can reload the list.
            clsVariableNamen.messagingListActivity = this;

            GetMessages();
        }

        /// <summary>
        /// async void, so callers such as Senden cannot await it and return before the reload has
        /// finished.
        /// </summary>
        public async void GetMessages()
        {
            XmlElement Ausgabe;
            if (clsDriverFunktionen.MessagingTranslation)
            {
                Ausgabe = await api.GetMessagesTranslated(clsVariableNamen.Company, clsVariableNamen.DriverId, clsVariableNamen.SystembenutzerId, clsVariableNamen.ToDriverId, clsVariableNamen.ToSystembenutzerId);
            }
            else
            {
                Ausgabe = await api.GetMessages(clsVariableNamen.Company, clsVariableNamen.DriverId, clsVariableNamen.SystembenutzerId, clsVariableNamen.ToDriverId, clsVariableNamen.ToSystembenutzerId);
            }
            // Turns the XML reply into clsMessage items.
            lstMessages = clsFunktionen.GetListe<clsMessage>(Ausgabe);

            // A new adapter with newly subscribed handlers replaces the previous one on every
            // load.
            adapter = new MessagingListBuubleAdapter(lstMessages, this);
            adapter.DokumentInImageViewClick += Adapter_DokumentImageViewClick;
            // Incoming and outgoing document images share one handler.
            adapter.DokumentOutImageViewClick += Adapter_DokumentImageViewClick;
            listViewMessages.Adapter = adapter;

            // Called only after the list is shown, with no ids passed.
            await api.SetMessageToRead();
        }

        async void ButtonSendMessage_Click(object sender, EventArgs e)
        {
            // Trim stops whitespace-only text from being sent, but the untrimmed text is what
            // Senden gets.
            if (editTextMessage.Text.Trim() == "")
            {
                return;
            }

            // The field is cleared only after a successful send, so failed text stays for another
            // try.
            if (await Senden(editTextMessage.Text, "txt", null))
            {
                editTextMessage.Text = "";
            }
        }

        void ButtonSendFoto_Click(object sender, EventArgs e)
        {
            // No output location is given, so the photo comes back through the result intent that
            // GetKameraFoto reads.
            StartActivityForResult(new Intent(MediaStore.ActionImageCapture), iFotoRequest);
        }

        protected override async void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // The photo is read before the request code and result are checked; sending needs all
            // three conditions to hold.
            byte[] bFoto = clsFunktionen.GetKameraFoto(data);
            if (requestCode == iFotoRequest && resultCode == Result.Ok && bFoto != null)
            {
                // A photo message has empty content, type "jpg" and the image bytes.
                await Senden("", "jpg", bFoto);
            }
        }

        private async Task<bool> Senden(string strContent, string strType, byte[] bImage)
        {
            bool bGesendet;
            if (clsDriverFunktionen.MessagingTranslation)
            {
                bGesendet = await api.SendMessageTranslated(clsVariableNamen.Company, clsVariableNamen.DriverId, clsVariableNamen.SystembenutzerId, clsVariableNamen.ToDriverId, clsVariableNamen.ToSystembenutzerId, strContent, strType, bImage);
            }
            else
            {
                bGesendet = await api.SendMessage(clsVariableNamen.Company, clsVariableNamen.DriverId, clsVariableNamen.SystembenutzerId, clsVariableNamen.ToDriverId, clsVariableNamen.ToSystembenutzerId, strContent, strType, bImage);
            }

            // On success the full list is reloaded from the server instead of appending the new
            // message locally.
            if (bGesendet)
            {
                GetMessages();
            }
            else
            {
                ShowNegativeAction(this.Resources.GetString(Resource.String.text_message_not_sent));
            }
            return bGesendet;
        }

        async void Adapter_DokumentImageViewClick(object sender, MessagingListBuubleClickEventArgs e)
        {
            byte[] bBild = null;

            // The image is fetched by message id before its type is checked; e.Position indexes
            // lstMessages.
            XmlElement Ausgabe = await api.GetMessageImage(clsVariableNamen.Company, lstMessages[e.Position].Messages_Id);

            // Ein pdf geht an einen Betrachter, ein Foto (jpg) in die Bildanzeige.
            if (lstMessages[e.Position].Type == "pdf")
            {
                if (!clsFunktionen.DokumentAnzeigen(this, Ausgabe))
                {
                    ShowNegativeAction(this.Resources.GetString(Resource.String.fehler));
                }
                return;
            }

            // Only a reply element named "Dokument" is read. If it has several "Daten" children,
            // the last one wins. If it has none, bBild stays null.
            if (Ausgabe != null && Ausgabe.Name == "Dokument")
            {
                foreach (XmlNode xmlNode in Ausgabe.ChildNodes)
                {
                    if (xmlNode.Name == "Daten")
                    {
                        bBild = Convert.FromBase64String(xmlNode.InnerText);
                    }
                }
            }

            // The picture dialog opens even when no image data was found.
            BildAnzeigenBekannteSchaeden_Fragment objB = new BildAnzeigenBekannteSchaeden_Fragment(bBild);
            AndroidX.Fragment.App.FragmentTransaction fragTransaction = SupportFragmentManager.BeginTransaction();
            objB.Show(fragTransaction, "Bild");
        }

        private void ShowNegativeAction(string strMessage)
        {
            NegativeAction_Fragment objW = new NegativeAction_Fragment(strMessage);
            AndroidX.Fragment.App.FragmentTransaction fragTransaction = SupportFragmentManager.BeginTransaction();
            // Not cancelable, so the user has to close it with its own button.
            objW.Cancelable = false;
            objW.Show(fragTransaction, "Correct");
        }
    }
}

/*
 * Shows the tasks for the driver, vehicle or system user given in the intent extras, switching
 * between open and finished tasks. One layout holds the list and another holds the selected task;
 * only one of them is visible at a time. Selecting a task fills the detail view, marks the task
 * read and loads its documents. The driver's remark can be saved alone or together with a status;
 * with a status, the view returns to the list and reloads the same kind of tasks. Documents can be
 * opened, or signed by sending a camera photo. objTask and objDokumentUnterschrift carry the
 * current selection between these steps.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Provider;
using Android.Views;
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
    /// Aufgaben eines Fahrers, Fahrzeugs oder Systembenutzers; eine angeklickte Aufgabe zeigt sich im
    /// Abschnitt layoutTask mit ihren Dokumenten.
    /// </summary>
    [Activity(Label = "", Theme = "@style/AppTheme", MainLauncher = false)]
    public class TasksListActivity : AppCompatActivity
    {
        /// <summary>
        /// Request code for the signature photo, checked in OnActivityResult.
        /// </summary>
        private const int iRequestUnterschrift = 1;

        private TextView txtTitle;
        private LinearLayout layoutTasksListe;
        private LinearLayout layoutTask;
        private RecyclerView recyclerViewTasks;
        private RecyclerView recyclerViewTaskDokumente;
        private TextView textViewTaskTitel;
        private TextView textViewTaskBeschreibung;
        private TextView textViewTaskBemerkung;
        private EditText editTextBemerkungFahrer;

        private string strCompany = "";
        private string strDriverName;
        private int iDriverId;
        private int iVehicleId;
        private int iBenutzerId;
        /// <summary>
        /// Remembers which list is shown, so the reload after saving a status shows the same kind
        /// of tasks.
        /// </summary>
        private bool bAbgeschlossen;

        private List<clsTask> lstTasks = new List<clsTask>();
        private List<clsTaskDokument> lstDokumente = new List<clsTaskDokument>();
        /// <summary>
        /// Set when a task is tapped. TaskSpeichern and the signature upload use it, and both can
        /// only be reached from the task view.
        /// </summary>
        private clsTask objTask;
        /// <summary>
        /// Kept across the camera round trip, because the result intent does not say which document
        /// was signed.
        /// </summary>
        private clsTaskDokument objDokumentUnterschrift;
        private TaskListDokumente dokumenteAdapter;

        /// <summary>
        /// Only the latest progress dialog is held; CloseProgressDialogue dismisses that one.
        /// </summary>
        ProgressDialogueFragment progressDialogue;

        private clsWelroTroApi api = new clsWelroTroApi();

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.TasksListView);

            txtTitle = FindViewById<TextView>(Resource.Id.textViewTasksTitel);
            layoutTasksListe = FindViewById<LinearLayout>(Resource.Id.layoutTasksListe);
            layoutTask = FindViewById<LinearLayout>(Resource.Id.layoutTask);
            recyclerViewTasks = FindViewById<RecyclerView>(Resource.Id.recyclerViewTasks);
            recyclerViewTasks.SetLayoutManager(new LinearLayoutManager(this));
            recyclerViewTaskDokumente = FindViewById<RecyclerView>(Resource.Id.recyclerViewTaskDokumente);
            recyclerViewTaskDokumente.SetLayoutManager(new LinearLayoutManager(this));
            textViewTaskTitel = FindViewById<TextView>(Resource.Id.textViewTaskAnsichtTitel);
            textViewTaskBeschreibung = FindViewById<TextView>(Resource.Id.textViewTaskAnsichtBeschreibung);
            textViewTaskBemerkung = FindViewById<TextView>(Resource.Id.textViewTaskAnsichtBemerkung);
            editTextBemerkungFahrer = FindViewById<EditText>(Resource.Id.editTextTaskBemerkungFahrer);

            // Open and finished tasks reload the list with a different API call.
            FindViewById<Button>(Resource.Id.btnTasksOffen).Click += async (sender, e) => await GetTasks(false);
            FindViewById<Button>(Resource.Id.btnTasksAbgeschlossen).Click += async (sender, e) => await GetTasks(true);
            // The status passed is 0 for the remark only, 1 for finished and 2 for incomplete.
            FindViewById<Button>(Resource.Id.btnTaskBemerkungSpeichern).Click += (sender, e) => TaskSpeichern(0);
            FindViewById<Button>(Resource.Id.btnTaskAbschliessen).Click += (sender, e) => TaskSpeichern(1);
            FindViewById<Button>(Resource.Id.btnTaskUnvollstaendig).Click += (sender, e) => TaskSpeichern(2);

            strCompany = Intent.GetStringExtra("Company") ?? string.Empty;
            strDriverName = Intent.GetStringExtra("DriverName") ?? string.Empty;
            // DriverId is read as a string extra, but VehicleId and BenutzerId as int extras. A
            // caller that puts either of the last two as a string would make it read as 0.
            iDriverId = clsFunktionen.GetIntValue(Intent.GetStringExtra("DriverId") ?? string.Empty, 0);
            iVehicleId = Intent.GetIntExtra("VehicleId", 0);
            iBenutzerId = Intent.GetIntExtra("BenutzerId", 0);

            txtTitle.Text = strDriverName;

            // The screen always starts with the open tasks.
            await GetTasks(false);
        }

        protected override void OnStart()
        {
            base.OnStart();

            // Set on every start and cleared in OnBackPressed only when leaving from the list
            // view.
            clsVariableNamen.tasksListActivity = this;
        }

        /// <summary>
        /// Lädt die offenen oder die abgeschlossenen Aufgaben
        /// </summary>
        private async System.Threading.Tasks.Task GetTasks(bool bNurAbgeschlossen)
        {
            bAbgeschlossen = bNurAbgeschlossen;

            ShowProgressDialogue(this.Resources.GetString(Resource.String.text_loading_data));
            // The progress dialog covers only the server call and is closed before the list is
            // built.
            XmlElement Ausgabe = bAbgeschlossen ? await api.GetTasksListAbgeschlossen(strCompany, iDriverId, iVehicleId, iBenutzerId) : await api.GetTasksList(strCompany, iDriverId, iVehicleId, iBenutzerId);
            CloseProgressDialogue();

            // The new list replaces the old one; adapter positions index into it.
            lstTasks = clsFunktionen.GetListe<clsTask>(Ausgabe);
            TaskListAdapter adapter = new TaskListAdapter(lstTasks, this);
            adapter.ViewTaskClick += Adapter_ViewTaskClick;
            recyclerViewTasks.SetAdapter(adapter);
        }

        async void Adapter_ViewTaskClick(object sender, TaskListAdapterClickEventArgs e)
        {
            objTask = lstTasks[e.Position];

            textViewTaskTitel.Text = objTask.Titel;
            textViewTaskBeschreibung.Text = objTask.Beschreibung;
            textViewTaskBemerkung.Text = objTask.Bemerkung;
            editTextBemerkungFahrer.Text = objTask.BemerkungFahrer;
            // The view switches before the network calls, so the details show at once and the
            // documents appear when they arrive.
            layoutTasksListe.Visibility = ViewStates.Gone;
            layoutTask.Visibility = ViewStates.Visible;

            // Marked read on every open, including tasks in the finished list.
            await api.SetTaskStatusGelesen(strCompany, objTask.Id);

            // Documents are requested under the module name "Task" with the task id.
            XmlElement Ausgabe = await api.GetDokumentenList(strCompany, "Task", objTask.Id);
            lstDokumente = clsFunktionen.GetListe<clsTaskDokument>(Ausgabe);
            dokumenteAdapter = new TaskListDokumente(lstDokumente, this);
            dokumenteAdapter.ButtonReadDokumentClick += DokumenteAdapter_ButtonReadDokumentClick;
            dokumenteAdapter.ButtonSignatureClick += DokumenteAdapter_ButtonSignatureClick;
            recyclerViewTaskDokumente.SetAdapter(dokumenteAdapter);
        }

        /// <summary>
        /// Speichert die Bemerkung des Fahrers und, bei iStatus größer 0, den Status (1 abgeschlossen, 2 unvollständig).
        /// </summary>
        async void TaskSpeichern(int iStatus)
        {
            // The remark is saved first, and the status only if that succeeded. For example, with
            // status 1, a saved remark and a failed status call, the error dialog shows and the
            // task view stays open.
            bool bOk = await api.UpdateDriverBemerkungenTask(strCompany, objTask.Id, editTextBemerkungFahrer.Text);
            if (bOk && iStatus > 0)
            {
                bOk = await api.SetTaskStatus(strCompany, objTask.Id, iStatus);
            }

            if (!bOk)
            {
                ShowNegativeAction(this.Resources.GetString(Resource.String.fehler));
                return;
            }

            // Updates the local copy, so reopening the task shows the remark without a reload.
            objTask.BemerkungFahrer = editTextBemerkungFahrer.Text;
            ShowPositiveAction(this.Resources.GetString(Resource.String.Uebermittelt));
            // With status 0 the task view stays open.
            if (iStatus > 0)
            {
                TaskSchliessen();
                // Reloads the list that was shown; a task just finished drops out of the open
                // list.
                await GetTasks(bAbgeschlossen);
            }
        }

        async void DokumenteAdapter_ButtonReadDokumentClick(object sender, TaskListDokuemnteClickEventArgs e)
        {
            clsTaskDokument objDokument = lstDokumente[e.Position];

            ShowProgressDialogue(this.Resources.GetString(Resource.String.text_loading_data));
            XmlElement Ausgabe = await api.GetDokument(strCompany, objDokument.DokumentId);
            CloseProgressDialogue();

            // If the document cannot be shown, no opened or read status is sent.
            if (!clsFunktionen.DokumentAnzeigen(this, Ausgabe))
            {
                ShowNegativeAction(this.Resources.GetString(Resource.String.fehler));
                return;
            }

            // Opened and then read are both reported only after the document was shown.
            await api.SetTaskDokumentStatusGeoefnet(strCompany, objDokument.DokumentId);
            await api.SetTaskDokumentStatusGelesen(strCompany, objDokument.DokumentId);
        }

        void DokumenteAdapter_ButtonSignatureClick(object sender, TaskListDokuemnteClickEventArgs e)
        {
            objDokumentUnterschrift = lstDokumente[e.Position];
            // The signature is captured as a camera photo.
            StartActivityForResult(new Intent(MediaStore.ActionImageCapture), iRequestUnterschrift);
        }

        protected override async void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // The photo is read before the checks; the upload runs only for this request code, an
            // Ok result and a non-null photo.
            byte[] bUnterschrift = clsFunktionen.GetKameraFoto(data);
            if (requestCode != iRequestUnterschrift || resultCode != Result.Ok || bUnterschrift == null)
            {
                return;
            }

            if (await api.SendUnterschriftImage(strCompany, "Task", objDokumentUnterschrift.DokumentId, objTask.Id, bUnterschrift))
            {
                // The document is marked signed locally and the adapter refreshed, instead of
                // reloading from the server.
                objDokumentUnterschrift.IsUnterschrieben = 1;
                dokumenteAdapter.NotifyDataSetChanged();
            }
            else
            {
                ShowNegativeAction(this.Resources.GetString(Resource.String.fehler));
            }
        }

        private void TaskSchliessen()
        {
            layoutTask.Visibility = ViewStates.Gone;
            layoutTasksListe.Visibility = ViewStates.Visible;
        }

        /// <summary>
        /// Aus der Ansicht einer Aufgabe führt Back zur Liste zurück.
        /// </summary>
        public override void OnBackPressed()
        {
            // From the task view, Back only returns to the list.
            if (layoutTask.Visibility == ViewStates.Visible)
            {
                TaskSchliessen();
                return;
            }
            clsVariableNamen.tasksListActivity = null;
            base.OnBackPressed();
        }

        private void ShowProgressDialogue(string status)
        {
            try
            {
                // Java exceptions while showing the dialog are caught and ignored, so loading
                // still goes on.
                progressDialogue = new ProgressDialogueFragment(status);
                AndroidX.Fragment.App.FragmentTransaction fragTransaction = SupportFragmentManager.BeginTransaction();
                progressDialogue.Cancelable = false;
                progressDialogue.Show(fragTransaction, "Progress");
            }
            catch (Java.Lang.Exception ex)
            {
            }
        }

        private void CloseProgressDialogue()
        {
            try
            {
                // Java exceptions from Dismiss are caught and ignored as well.
                progressDialogue.Dismiss();
            }
            catch (Java.Lang.Exception ex)
            {
            }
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

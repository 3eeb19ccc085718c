using Android.App;
using Android.OS;
using AndroidX.AppCompat.App;

namespace WelroTro.Activities
{
    [Activity(Label = "", MainLauncher = false)]
    public class TasksListActivity : AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.TasksListView);
        }
    }
}

// Stand-in for Android's views and widgets (Android.Views, Android.Widget, AndroidX CardView/RecyclerView, BubbleView):
// plain objects with the members the app calls; the text device (Device.cs) shows and clicks them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Graphics;

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }
    public interface IViewParent { }

    public class View : Java.Lang.Object
    {
        public View(Context context) { Context = context; }
        public Context Context { get; }
        public int Id { get; set; }
        public ViewStates Visibility { get; set; }
        public bool Enabled { get; set; } = true;
        public Java.Lang.Object Tag { get; set; }
        public IViewParent Parent { get; internal set; }
        public event EventHandler Click;
        public virtual bool PerformClick() { Click?.Invoke(this, EventArgs.Empty); return true; }
        public virtual IEnumerable<View> Kinder => Enumerable.Empty<View>();
        public View FindViewById(int id) => Id == id ? this : Kinder.Select(k => k.FindViewById(id)).FirstOrDefault(v => v != null);
        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);
        /// <summary>
        /// Both background setters do nothing in this stub, while on Android they replace the
        /// view's background.
        /// </summary>
        public void SetBackgroundResource(int id) { }
        public void SetBackgroundColor(Color color) { }
    }

    public class ViewGroup : View, IViewParent
    {
        private readonly List<View> kinder = new List<View>();
        public ViewGroup(Context context) : base(context) { }
        public override IEnumerable<View> Kinder => kinder;
        public int ChildCount => kinder.Count;
        public View GetChildAt(int index) => kinder[index];
        public void AddView(View view) { kinder.Add(view); view.Parent = this; }
        /// <summary>
        /// Removed children keep their Parent here, unlike Android's RemoveAllViews, which detaches
        /// them and clears their parent.
        /// </summary>
        public void RemoveAllViews() => kinder.Clear();
    }

    public class LayoutInflater
    {
        private readonly Context context;
        private LayoutInflater(Context context) { this.context = context; }
        public static LayoutInflater From(Context context) => new LayoutInflater(context);
        /// <summary>
        /// This form never attaches here, unlike Android, where the two-argument Inflate attaches
        /// whenever root is not null.
        /// </summary>
        public View Inflate(int layout, ViewGroup root) => Inflate(layout, root, false);
        public View Inflate(int layout, ViewGroup root, bool attachToRoot)
        {
            var view = Erzeuge(Android.Device.Device.Layout(layout).Root);
            if (attachToRoot) root.AddView(view);
            // The inflated view is returned even when attached, whereas Android returns root when
            // attachToRoot is true.
            return view;
        }

        private View Erzeuge(XElement e)
        {
            XNamespace a = "http://schemas.android.com/apk/res/android";
            string name = e.Name.LocalName.Split('.').Last();
            var typ = typeof(View).Assembly.GetTypes().First(t => t.Name == name && typeof(View).IsAssignableFrom(t));
            var view = (View)Activator.CreateInstance(typ, context);
            var id = (string)e.Attribute(a + "id");
            if (id != null) view.Id = Android.Device.Device.Wert("Id", id.Substring(id.IndexOf('/') + 1));
            var text = (string)e.Attribute(a + "text");
            if (text != null && view is Android.Widget.TextView tv) tv.Text = text.StartsWith("@string/") ? Android.Device.Device.Strings[text.Substring(8)] : text;
            if ((string)e.Attribute(a + "visibility") == "gone") view.Visibility = ViewStates.Gone;
            foreach (var k in e.Elements()) ((ViewGroup)view).AddView(Erzeuge(k));
            return view;
        }
    }
}

namespace Android.Widget
{
    using Android.Views;

    public class TextView : View
    {
        public TextView(Context context) : base(context) { }
        public virtual string Text { get; set; } = "";
        public void SetText(string text, BufferType type) => Text = text;
        /// <summary>
        /// The colour is ignored in this stub; Android applies it to the text.
        /// </summary>
        public void SetTextColor(Color color) { }
        public enum BufferType { Normal }
    }
    public class EditText : TextView { public EditText(Context context) : base(context) { } }
    public class Button : TextView { public Button(Context context) : base(context) { } }
    public class CompoundButton : Button { public CompoundButton(Context context) : base(context) { } private bool gewaehlt;
        // In a RadioGroup, checking one RadioButton unchecks the others
        public bool Checked { get => gewaehlt; set { gewaehlt = value; if (value && this is RadioButton && Parent is RadioGroup g) foreach (var k in g.Kinder.OfType<CompoundButton>().Where(k => k != this)) k.gewaehlt = false; } }
        /// <summary>
        /// A click always checks the button here, so clicking a checked CompoundButton never
        /// unchecks it; on Android a CompoundButton toggles, and only a RadioButton stays checked.
        /// </summary>
        public override bool PerformClick() { Checked = true; return base.PerformClick(); } }
    public class RadioButton : CompoundButton { public RadioButton(Context context) : base(context) { } }
    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }
        public Bitmap Bild { get; private set; }
        public void SetImageBitmap(Bitmap bitmap) => Bild = bitmap;
        internal int Ressource;
        public void SetImageResource(int id) => Ressource = id;
    }
    public class ImageButton : ImageView { public ImageButton(Context context) : base(context) { } public string Text { get; set; } }
    public class ProgressBar : View { public ProgressBar(Context context) : base(context) { } }
    public class LinearLayout : ViewGroup { public LinearLayout(Context context) : base(context) { } }
    public class RelativeLayout : ViewGroup { public RelativeLayout(Context context) : base(context) { } }
    public class FrameLayout : ViewGroup { public FrameLayout(Context context) : base(context) { } }
    public class RadioGroup : LinearLayout { public RadioGroup(Context context) : base(context) { } }
    public class ScrollView : FrameLayout { public ScrollView(Context context) : base(context) { } }

    public class NumberPicker : LinearLayout
    {
        public NumberPicker(Context context) : base(context) { }
        private int wert;
        public int MinValue { get; set; }
        public int MaxValue { get; set; }
        public int Value { get => wert; set => wert = Math.Max(MinValue, Math.Min(MaxValue, value)); }
    }

    public abstract class BaseAdapter : Java.Lang.Object
    {
        internal event Action Geaendert;
        public abstract int Count { get; }
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);
        public void NotifyDataSetChanged() => Geaendert?.Invoke();
    }
    public abstract class BaseAdapter<T> : BaseAdapter { public abstract T this[int position] { get; } }

    public class ListView : ViewGroup, Android.Device.IListe
    {
        private BaseAdapter adapter;
        private List<View> zeilen;
        public ListView(Context context) : base(context) { }
        public BaseAdapter Adapter { get => adapter; set { adapter = value; zeilen = null; adapter.Geaendert += () => zeilen = null; } }
        public IList<View> Zeilen => zeilen ?? (zeilen = adapter == null ? new List<View>() : Enumerable.Range(0, adapter.Count).Select(i => adapter.GetView(i, null, this)).ToList());
        /// <summary>
        /// This does nothing here, while Android's ListView moves to the given position.
        /// </summary>
        public void SetSelection(int position) { }
    }

    public enum ToastLength { Short, Long }
    public class Toast
    {
        private readonly string text;
        private Toast(string text) { this.text = text; }
        public static Toast MakeText(Context context, string text, ToastLength length) => new Toast(text);
        public void Show() => Android.Device.Device.Current.Zeige("toast: " + text);
    }
}

namespace AndroidX.CardView.Widget { public class CardView : Android.Widget.FrameLayout { public CardView(Context context) : base(context) { } } }

namespace Com.Github.Library.Bubbleview { public class BubbleTextView : Android.Widget.TextView { public BubbleTextView(Context context) : base(context) { } } }

namespace AndroidX.RecyclerView.Widget
{
    using Android.Views;

    public class RecyclerView : ViewGroup, Android.Device.IListe
    {
        private Adapter adapter;
        private List<View> zeilen;
        // As on Android, a change binds the rows' existing holders again (a holder keeps what the adapter set on it before)
        private readonly List<ViewHolder> holder = new List<ViewHolder>();
        public RecyclerView(Context context) : base(context) { }
        public LayoutManager GetLayoutManager() => layoutManager;
        private LayoutManager layoutManager;
        public void SetLayoutManager(LayoutManager manager) => layoutManager = manager;
        public void SetAdapter(Adapter adapter) { this.adapter = adapter; zeilen = null; holder.Clear(); if (adapter != null) adapter.Geaendert += () => zeilen = null; }
        public Adapter GetAdapter() => adapter;
        public IList<View> Zeilen => zeilen ?? (zeilen = adapter == null ? new List<View>() : Enumerable.Range(0, adapter.ItemCount).Select(i =>
        {
            int typ = adapter.GetItemViewType(i);
            if (i == holder.Count) holder.Add(null);
            if (holder[i]?.Typ != typ) { holder[i] = adapter.OnCreateViewHolder(this, typ); holder[i].Typ = typ; }
            holder[i].Position = i;
            adapter.OnBindViewHolder(holder[i], i);
            return holder[i].ItemView;
        }).ToList());

        public abstract class Adapter : Java.Lang.Object
        {
            internal event Action Geaendert;
            public abstract int ItemCount { get; }
            public virtual int GetItemViewType(int position) => 0;
            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);
            public abstract void OnBindViewHolder(ViewHolder holder, int position);
            public void NotifyDataSetChanged() => Geaendert?.Invoke();
            /// <summary>
            /// The position is ignored, so every row is bound again on the next read of Zeilen,
            /// unlike Android, which rebinds only the changed item.
            /// </summary>
            public void NotifyItemChanged(int position) => Geaendert?.Invoke();
        }
        public abstract class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(View itemView) { ItemView = itemView; }
            public View ItemView { get; }
            internal int Position, Typ;
            public int AdapterPosition => Position;
            public int LayoutPosition => Position;
        }
        public class LayoutManager : Java.Lang.Object { }
    }
    public class LinearLayoutManager : RecyclerView.LayoutManager { public LinearLayoutManager(Context context) { } }
}

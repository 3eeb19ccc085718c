/*
 * Shows clsLink items as RecyclerView rows containing only their Bezeichnung, and reports a tap on
 * a row through the LayoutClick event. OnCreateViewHolder inflates the row and hands OnLayoutClick
 * to the holder, which wires it to the row's RelativeLayout. OnBindViewHolder only sets the text,
 * so the click wiring done at creation stays valid when holders are recycled. Reported positions
 * index into the list passed to the constructor, which the adapter keeps by reference.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using WelroTro.DataModels;
using System.Collections.Generic;

namespace WelroTro.Adapters
{
    class LinksListAdapter : RecyclerView.Adapter
    {
        public event EventHandler<LinksListAdapterClickEventArgs> LayoutClick;

        List<clsLink> list;

        public LinksListAdapter(List<clsLink> data)
        {
            list = data;
        }

        // Create new views (invoked by the layout manager)
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            //Setup your layout here
            View itemView = null;
            itemView = LayoutInflater.From(parent.Context).
                   Inflate(Resource.Layout.LinksListTemplate, parent, false);
            itemView.SetBackgroundResource(Resource.Drawable.bg_background);

            // OnLayoutClick goes in as a delegate so the holder can raise the adapter's event
            // without knowing the adapter.
            var vh = new LinksListAdapterViewHolder(itemView,OnLayoutClick);
            return vh;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder viewHolder, int position)
        {
            clsLink item = list[position];
            LinksListAdapterViewHolder vh = viewHolder as LinksListAdapterViewHolder;

            // Only the text changes per item, so binding a recycled holder leaves nothing stale
            // behind.
            vh.LinkBezeichnungTextView.Text = item.Bezeichnung;
        }

        public override int ItemCount
        {
            get { return list.Count; }
        }

        /// <summary>
        /// The null-conditional invoke means taps before anyone subscribes are dropped.
        /// </summary>
        void OnLayoutClick(LinksListAdapterClickEventArgs args) => LayoutClick?.Invoke(this, args);
    }

    class LinksListAdapterViewHolder : RecyclerView.ViewHolder
    {
        public TextView LinkBezeichnungTextView;
        public RelativeLayout LayoutLinkRow;

        public LinksListAdapterViewHolder(View itemView, Action<LinksListAdapterClickEventArgs> layoutClickListener) : base(itemView)
        {
            LinkBezeichnungTextView = itemView.FindViewById<TextView>(Resource.Id.txt_Linkbezeichnung);
            LayoutLinkRow = itemView.FindViewById<RelativeLayout>(Resource.Id.RelativeLayout_LinkRow);
            // The position is read at tap time, so it matches the item currently bound to this
            // holder, or -1 while it has none.
            LayoutLinkRow.Click += (sender, e) => layoutClickListener(new LinksListAdapterClickEventArgs { View = itemView, Position = AdapterPosition });
        }
    }

    public class LinksListAdapterClickEventArgs : EventArgs
    {
        public View View { get; set; }
        public int Position { get; set; }
    }
}

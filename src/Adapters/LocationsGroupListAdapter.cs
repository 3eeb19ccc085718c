/*
 * Shows clsLocationGroup items as RecyclerView rows containing only their Bezeichnung, and reports
 * a tap on a row through LayoutClick. OnCreateViewHolder inflates the row and passes OnLayoutClick
 * to the holder, which attaches it once to the row's RelativeLayout. OnBindViewHolder only
 * replaces the text for the item at the given position. Positions refer to the list kept by
 * reference from the constructor, so subscribers can index that same list with them.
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
    class LocationsGroupListAdapter : RecyclerView.Adapter
    {
        public event EventHandler<LocationsGroupListAdapterClickEventArgs> LayoutClick;

        List<clsLocationGroup> list;

        public LocationsGroupListAdapter(List<clsLocationGroup> data)
        {
            list = data;
        }

        // Create new views (invoked by the layout manager)
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            //Setup your layout here
            View itemView = null;
            itemView = LayoutInflater.From(parent.Context).
                   Inflate(Resource.Layout.LocationsGroupListTemplate, parent, false);
            itemView.SetBackgroundResource(Resource.Drawable.bg_background);

            // Click wiring happens here, once per inflated row, rather than on every bind, so
            // handlers never pile up on recycled holders.
            var vh = new LocationsGroupListAdapterViewHolder(itemView,OnLayoutClick);
            return vh;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder viewHolder, int position)
        {
            clsLocationGroup item = list[position];
            LocationsGroupListAdapterViewHolder vh = viewHolder as LocationsGroupListAdapterViewHolder;

            vh.LocationGroupBezeichnungTextView.Text = item.Bezeichnung;
        }

        public override int ItemCount
        {
            get { return list.Count; }
        }

        /// <summary>
        /// The null-conditional invoke makes a tap with no subscriber do nothing.
        /// </summary>
        void OnLayoutClick(LocationsGroupListAdapterClickEventArgs args) => LayoutClick?.Invoke(this, args);
    }

    class LocationsGroupListAdapterViewHolder : RecyclerView.ViewHolder
    {
        public TextView LocationGroupBezeichnungTextView;
        public RelativeLayout LayoutLocationGroupRow;

        public LocationsGroupListAdapterViewHolder(View itemView, Action<LocationsGroupListAdapterClickEventArgs> layoutClickListener) : base(itemView)
        {
            LocationGroupBezeichnungTextView = itemView.FindViewById<TextView>(Resource.Id.txt_LocationGroupBezeichnung);
            LayoutLocationGroupRow = itemView.FindViewById<RelativeLayout>(Resource.Id.RelativeLayout_LocationGroupRow);
            // The position is read when the tap happens, so after recycling it names the group
            // currently shown, or -1 while no item is bound.
            LayoutLocationGroupRow.Click += (sender, e) => layoutClickListener(new LocationsGroupListAdapterClickEventArgs { View = itemView, Position = AdapterPosition });
        }
    }

    /// <summary>
    /// View is the tapped row and Position its adapter index at tap time.
    /// </summary>
    public class LocationsGroupListAdapterClickEventArgs : EventArgs
    {
        public View View { get; set; }
        public int Position { get; set; }
    }
}

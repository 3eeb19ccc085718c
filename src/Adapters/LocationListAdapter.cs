/*
 * Shows clsLocation items as RecyclerView rows with the name, an optional distance and a one-line
 * address, and reports a tap on a row through LayoutClick. OnCreateViewHolder inflates the row and
 * gives the holder OnLayoutClick. The holder attaches it to the row's RelativeLayout and reads the
 * adapter position at tap time. OnBindViewHolder writes all three text views on every bind, so a
 * recycled holder keeps no text from the item it showed before.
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
    class LocationListAdapter : RecyclerView.Adapter
    {
        public event EventHandler<LocationListAdapterClickEventArgs> LayoutClick;

        List<clsLocation> list;

        public LocationListAdapter(List<clsLocation> data)
        {
            list = data;
        }

        // Create new views (invoked by the layout manager)
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            //Setup your layout here
            View itemView = null;
            itemView = LayoutInflater.From(parent.Context).
                   Inflate(Resource.Layout.LocationsListTemplate, parent, false);
            itemView.SetBackgroundResource(Resource.Drawable.bg_background);

            // The holder receives OnLayoutClick as a delegate and never references the adapter
            // itself.
            var vh = new LocationListAdapterViewHolder(itemView,OnLayoutClick);
            return vh;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder viewHolder, int position)
        {
            clsLocation item = list[position];
            LocationListAdapterViewHolder vh = viewHolder as LocationListAdapterViewHolder;

            vh.LocationBezeichnungTextView.Text = item.Bezeichnung;
            
            // Only a positive distance is shown. For example, 12.5 becomes "12.5 km", with the
            // decimal separator taken from the current culture by ToString. Zero or a negative
            // value clears the field, which also removes text left from a recycled row.
            if (item.Entfernung > 0)
                vh.LocationEntfernungTextView.Text = item.Entfernung.ToString() + " km";
            else
                vh.LocationEntfernungTextView.Text = string.Empty;

			// Street, postcode and town are joined with single spaces. The country is appended in
			// parentheses directly after the town, with no space before it, and only when it is
			// not blank after trimming.
			vh.LocationAdresseTextView.Text = item.Strasse + " " + item.PLZ + " " + item.Ort;
            if (item.Land.Trim() != string.Empty)
                vh.LocationAdresseTextView.Text = vh.LocationAdresseTextView.Text + "(" + item.Land + ")";
        }

        public override int ItemCount
        {
            get { return list.Count; }
        }

        void OnLayoutClick(LocationListAdapterClickEventArgs args) => LayoutClick?.Invoke(this, args);
    }

    class LocationListAdapterViewHolder : RecyclerView.ViewHolder
    {
        public TextView LocationBezeichnungTextView;
        public TextView LocationEntfernungTextView;
        public TextView LocationAdresseTextView;
        public RelativeLayout LayoutLocationRow;

        public LocationListAdapterViewHolder(View itemView, Action<LocationListAdapterClickEventArgs> layoutClickListener) : base(itemView)
        {
            LocationBezeichnungTextView = itemView.FindViewById<TextView>(Resource.Id.txt_LocationBezeichnung);
            LocationEntfernungTextView = itemView.FindViewById<TextView>(Resource.Id.txt_LocationEntfernung);
            LocationAdresseTextView = itemView.FindViewById<TextView>(Resource.Id.txt_LocationAdresse);

            LayoutLocationRow = itemView.FindViewById<RelativeLayout>(Resource.Id.RelativeLayout_LocationRow);
            // AdapterPosition is evaluated on each tap, so the reported index follows the item
            // currently bound to this holder.
            LayoutLocationRow.Click += (sender, e) => layoutClickListener(new LocationListAdapterClickEventArgs { View = itemView, Position = AdapterPosition });
        }
    }

    /// <summary>
    /// View is the whole row and Position is the adapter position when the row was tapped.
    /// </summary>
    public class LocationListAdapterClickEventArgs : EventArgs
    {
        public View View { get; set; }
        public int Position { get; set; }
    }
}

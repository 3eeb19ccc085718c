/*
 * Shows clsVehicle entries as rows with a name, an alias and an image picked by vehicle kind. The
 * holder forwards a tap on the row's inner layout to OnLayoutClick. That raises LayoutClick with
 * the row position, so the owner can look up the vehicle in the list it supplied.
 */
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using WelroTro.DataModels;
using System;
using System.Collections.Generic;

namespace WelroTro.Adapters
{
    internal class VehicleListAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// Kept as passed to the constructor; ItemCount and OnBindViewHolder read it on each call,
        /// so it must not be null.
        /// </summary>
        private List<clsVehicle> VehicleList;

        public event EventHandler<VehicleListAdapterClickEventArgs> LayoutClick;
        public VehicleListAdapter(List<clsVehicle> data)
        {
            this.VehicleList = data;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = null;
            itemView = LayoutInflater.From(parent.Context).
            Inflate(Resource.Layout.VehicleListRow, parent, false);
            // Set once per created holder, since every row shares this background.
            itemView.SetBackgroundResource(Resource.Drawable.card_shape_background_selected);

            VehicleListAdapterViewHolder vh = new VehicleListAdapterViewHolder(itemView, OnLayoutClick);
            return vh;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder viewHolder, int position)
        {
            var item = VehicleList[position];
            var holder = viewHolder as VehicleListAdapterViewHolder;
            holder.vehicleNameTextView.Text = item.Name;
            holder.vehicleAliasTextView.Text = item.Alias;

            // Art codes are 1 truck, 2 trailer, 3 container, 4 car and 5 equipment, the same
            // numbers AssetOptionsActivity sends as VehicleArt. With no else branch, any other Art
            // leaves the image view as it was, which on a recycled holder is the image of the row
            // bound before.
            if (item.Art == 1)
            {
                holder.vehicleImageView.SetImageResource(Resource.Drawable.truck1);
            }
            else if (item.Art == 2)
            {
                holder.vehicleImageView.SetImageResource(Resource.Drawable.trailer);
            }
            else if (item.Art == 3)
            {
                holder.vehicleImageView.SetImageResource(Resource.Drawable.container);
            }
            else if (item.Art == 4)
            {
                holder.vehicleImageView.SetImageResource(Resource.Drawable.car);
            }
            else if (item.Art == 5)
            {
                holder.vehicleImageView.SetImageResource(Resource.Drawable.equipment);
            }
        }

        public override int ItemCount => VehicleList.Count;

        /// <summary>
        /// Raises LayoutClick with this adapter as sender; the tap is ignored when nothing is
        /// subscribed.
        /// </summary>
        void OnLayoutClick(VehicleListAdapterClickEventArgs args) => LayoutClick?.Invoke(this, args);
    }

    public class VehicleListAdapterViewHolder : RecyclerView.ViewHolder
    {
        public TextView vehicleNameTextView;
        public TextView vehicleAliasTextView;

        public RelativeLayout LayoutVehicleRow;
        public ImageView vehicleImageView;

        public VehicleListAdapterViewHolder(View itemView, Action<VehicleListAdapterClickEventArgs> layoutClickListener) : base(itemView)
        {
            vehicleNameTextView = (TextView)itemView.FindViewById(Resource.Id.vehicleNameTextView);
            vehicleAliasTextView = (TextView)itemView.FindViewById(Resource.Id.vehicleAliasTextView);
            // The click is attached to this inner layout rather than to itemView, so only taps
            // that land on it raise the event.
            LayoutVehicleRow = (RelativeLayout)itemView.FindViewById(Resource.Id.layoutVehicleRow);
            // AdapterPosition is read at tap time, so a moved row reports its current index, or -1
            // while the holder has no position.
            LayoutVehicleRow.Click += (sender, e) => layoutClickListener(new VehicleListAdapterClickEventArgs { View = itemView, Position = base.AdapterPosition });
            vehicleImageView = (ImageView)itemView.FindViewById(Resource.Id.vehicleImageView);
        }
    }
    /// <summary>
    /// Event data for a row tap: the whole row view and its adapter position.
    /// </summary>
    public class VehicleListAdapterClickEventArgs : EventArgs
    {
        public View View { get; set; }
        public int Position { get; set; }
    }
}

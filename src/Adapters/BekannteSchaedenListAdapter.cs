/*
 * Binds clsBekannteSchaeden records into RecyclerView rows. Each row shows a description, a
 * timestamp converted to local time, a two-state status with a coloured dot, and up to four photos
 * decoded from byte arrays. OnCreateViewHolder inflates a row and passes the holder four private
 * forwarders. The holder attaches them to its image views, so a tap raises the matching public
 * Bild1Click to Bild4Click event with the row's adapter position. OnBindViewHolder then fills a
 * new or recycled holder from the list item at the requested position.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using WelroTro.Classes;
using WelroTro.DataModels;
using System;
using System.Collections.Generic;

namespace WelroTro.Adapters
{
    /// <summary>
    /// Keeps the caller's list by reference, so ItemCount and binding always read the current
    /// contents of that same list.
    /// </summary>
    class BekannteSchaedenListAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// Raised when the first photo of a row is tapped. Bild2Click to Bild4Click do the same for
        /// the other three image views, and each carries the row view and its adapter position.
        /// </summary>
        public event EventHandler<BekannteSchaedenListAdapterClickEventArgs> Bild1Click;
        public event EventHandler<BekannteSchaedenListAdapterClickEventArgs> Bild2Click;
        public event EventHandler<BekannteSchaedenListAdapterClickEventArgs> Bild3Click;
        public event EventHandler<BekannteSchaedenListAdapterClickEventArgs> Bild4Click;

        /// <summary>
        /// Working bitmaps written during binding. All rows share them and each bind overwrites
        /// them, so after binding they hold only the last image decoded for each slot.
        /// </summary>
        Bitmap bitmapBild1 = null, bitmapBild2 = null, bitmapBild3 = null, bitmapBild4 = null;
        List<clsBekannteSchaeden> BekannteSchaedenList;
		/// <summary>
		/// Used only to read the localized status texts while binding.
		/// </summary>
		private Context context;

		public BekannteSchaedenListAdapter(List<clsBekannteSchaeden> data, Context context)
        {
            this.context = context;
            BekannteSchaedenList = data;
        }

        // Create new views (invoked by the layout manager)
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            //Setup your layout here

            View itemView = null;
            // Passing attachToRoot false gives the row its layout params from the parent but
            // leaves attaching to the RecyclerView.
            itemView = LayoutInflater.From(parent.Context).
                   Inflate(Resource.Layout.BekannteSchaedenTemplate, parent, false);
            itemView.SetBackgroundResource(Resource.Drawable.bg_background);

            // The forwarders go in as delegates, so the holder can raise the adapter's events
            // without a reference to the adapter. They are wired once per created holder, not on
            // every bind.
            var vh = new BekannteSchaedenListAdapterViewHolder(itemView, OnBild1Click, OnBild2lick, OnBild3Click, OnBild4Click);
            return vh;
        }

        /// <summary>
        /// The null-conditional invoke makes a tap with no subscriber do nothing.
        /// </summary>
        void OnBild1Click(BekannteSchaedenListAdapterClickEventArgs args) => Bild1Click?.Invoke(this, args);
        void OnBild2lick(BekannteSchaedenListAdapterClickEventArgs args) => Bild2Click?.Invoke(this, args);
        void OnBild3Click(BekannteSchaedenListAdapterClickEventArgs args) => Bild3Click?.Invoke(this, args);
        void OnBild4Click(BekannteSchaedenListAdapterClickEventArgs args) => Bild4Click?.Invoke(this, args);

        public override int ItemCount
        {
            get
            {
                return BekannteSchaedenList.Count;
            }
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder viewHolder, int position)
        {
            clsBekannteSchaeden item = BekannteSchaedenList[position];

            // Every holder reaching this method was created by OnCreateViewHolder, so this cast
            // yields the concrete holder.
            BekannteSchaedenListAdapterViewHolder vh = viewHolder as BekannteSchaedenListAdapterViewHolder;

            vh.SchaedenBeschreibungTextView.Text = item.Beschreibung;

            try
            {
                // Convert.ToDateTime parses with the current culture. When the parsed Kind is
                // unspecified, ToLocalTime treats the value as UTC and shifts it into the device
                // time zone. The result is shown as day.month.year and 24-hour time. If parsing
                // throws, the catch shows the raw TimeStamp string unchanged.
                DateTime timeValue = Convert.ToDateTime(item.TimeStamp);

                timeValue = timeValue.ToLocalTime();

                vh.SchaedenTimeStampTextView.Text = timeValue.ToString("dd.MM.yyyy HH:mm");

            }
            catch
            {
                vh.SchaedenTimeStampTextView.Text = item.TimeStamp;
            }

            // Only "0" (green dot, "new" text) and "1" (red dot, "open" text) set anything. Any
            // other value leaves whatever a recycled holder showed before.
            switch (item.Status)
            {
                case "0":
                    vh.StatusImageView.SetImageResource(Resource.Drawable.circle_green);
                    vh.SchaedenStatusTextView.Text = context.GetString(Resource.String.fs_generalstatusnew_title);
                    break;
                case "1":
                    vh.StatusImageView.SetImageResource(Resource.Drawable.circle_red);
                    vh.SchaedenStatusTextView.Text = context.GetString(Resource.String.fs_generalstatusopen_title);
                    break;
            }

            // Holders are recycled, so all four images are reset to the landscape drawable first.
            // Without this, a row without photos would show the photos of the row previously bound
            // to the same holder.
            vh.Bild1ImageView.SetImageResource(Resource.Drawable.photo_landscape);
            vh.Bild2ImageView.SetImageResource(Resource.Drawable.photo_landscape);
            vh.Bild3ImageView.SetImageResource(Resource.Drawable.photo_landscape);
            vh.Bild4ImageView.SetImageResource(Resource.Drawable.photo_landscape);

            // A non-null array replaces the default drawable. If decoding throws, or yields no
            // bitmap, SetImageBitmap receives null and the view shows no image at all rather than
            // the default drawable.
            if (item.Bild1 != null)
            {
                try
                {
                    bitmapBild1 = BitmapFactory.DecodeByteArray(item.Bild1, 0, item.Bild1.Length);
                }
                catch
                {
                    bitmapBild1 = null;
                }
                vh.Bild1ImageView.SetImageBitmap(bitmapBild1);

            }

            // The second to fourth photos follow the same pattern: reset, then decode only when
            // bytes are present.
            if (item.Bild2 != null)
            {
                try
                {
                    bitmapBild2 = BitmapFactory.DecodeByteArray(item.Bild2, 0, item.Bild2.Length);
                }
                catch
                {
                    bitmapBild2 = null;
                }
                vh.Bild2ImageView.SetImageBitmap(bitmapBild2);
            }

            if (item.Bild3 != null)
            {
                try
                {
                    bitmapBild3 = BitmapFactory.DecodeByteArray(item.Bild3, 0, item.Bild3.Length);
                }
                catch
                {
                    bitmapBild3 = null;
                }
                vh.Bild3ImageView.SetImageBitmap(bitmapBild3);
            }

            if (item.Bild4 != null)
            {
                try
                {
                    bitmapBild4 = BitmapFactory.DecodeByteArray(item.Bild4, 0, item.Bild4.Length);
                }
                catch
                {
                    bitmapBild4 = null;
                }
                vh.Bild4ImageView.SetImageBitmap(bitmapBild4);
            }

        }
    }

    /// <summary>
    /// Looks up the row's child views once per inflated row, so binding does not search the view
    /// tree again.
    /// </summary>
    class BekannteSchaedenListAdapterViewHolder : RecyclerView.ViewHolder
    {
        public TextView SchaedenBeschreibungTextView;
        public TextView SchaedenTimeStampTextView;
        public TextView SchaedenStatusTextView;
        public ImageView StatusImageView;
        public ImageView Bild1ImageView;
        public ImageView Bild2ImageView;
        public ImageView Bild3ImageView;
        public ImageView Bild4ImageView;

        public BekannteSchaedenListAdapterViewHolder(
            View itemView, 
            Action<BekannteSchaedenListAdapterClickEventArgs> bild1ClickListener, 
            Action<BekannteSchaedenListAdapterClickEventArgs> bild2ClickListener,
            Action<BekannteSchaedenListAdapterClickEventArgs> bild3ClickListener,
            Action<BekannteSchaedenListAdapterClickEventArgs> bild4ClickListener) : base(itemView)
        {
            //Find and Set your view fields here
            SchaedenBeschreibungTextView = itemView.FindViewById<TextView>(Resource.Id.txt_BeschreibungSChaden);
            SchaedenTimeStampTextView = itemView.FindViewById<TextView>(Resource.Id.txt_beschreibungsTime);
            SchaedenStatusTextView = itemView.FindViewById<TextView>(Resource.Id.txt_StatusSchaden);
            Bild1ImageView = itemView.FindViewById<ImageView>(Resource.Id.imageBild1);
            Bild2ImageView = itemView.FindViewById<ImageView>(Resource.Id.imageBild2);
            Bild3ImageView = itemView.FindViewById<ImageView>(Resource.Id.imageBild3);
            Bild4ImageView = itemView.FindViewById<ImageView>(Resource.Id.imageBild4);

            StatusImageView = itemView.FindViewById<ImageView>(Resource.Id.statusöamgeView);

            // AdapterPosition is read when the tap happens, not when the handler is attached.
            // After recycling, the event therefore reports the item currently bound, and it can be
            // -1 while the holder has no valid position.
            Bild1ImageView.Click += (sender, e) => bild1ClickListener(new BekannteSchaedenListAdapterClickEventArgs { View = itemView, Position = AdapterPosition });
            Bild2ImageView.Click += (sender, e) => bild2ClickListener(new BekannteSchaedenListAdapterClickEventArgs { View = itemView, Position = AdapterPosition });
            Bild3ImageView.Click += (sender, e) => bild3ClickListener(new BekannteSchaedenListAdapterClickEventArgs { View = itemView, Position = AdapterPosition });
            Bild4ImageView.Click += (sender, e) => bild4ClickListener(new BekannteSchaedenListAdapterClickEventArgs { View = itemView, Position = AdapterPosition });
        }

    }

    /// <summary>
    /// View is the whole row, not the tapped image view. Position is the adapter position at the
    /// moment of the tap.
    /// </summary>
    public class BekannteSchaedenListAdapterClickEventArgs : EventArgs
    {
        public View View { get; set; }
        public int Position { get; set; }
    }
}

/*
 * Binds a list of clsAbwesenheit entries to sick-leave rows in a RecyclerView. OnCreateViewHolder
 * inflates a row and hands the holder the adapter's OnButtonBearbeitenClick, so tapping a row's
 * edit button raises the ButtonBearbeitenClick event with that row's position. OnBindViewHolder
 * fills the dates, status text and status icon from the entry at that position. It shows the edit
 * button only while no photo counts as sent.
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
    internal class KrankheitListAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// Used only to fetch localized strings while binding.
        /// </summary>
        private Context context;
        /// <summary>
        /// Kept as passed to the constructor; ItemCount and OnBindViewHolder read it on each call,
        /// so it must not be null.
        /// </summary>
        private List<clsAbwesenheit> KrankheitList;

        public event System.EventHandler<KrankheitListAdapterClickEventArgs> ButtonBearbeitenClick;

        /// <summary>
        /// Raises the event with this adapter as sender only when a handler is attached; with none,
        /// a click does nothing.
        /// </summary>
        void OnButtonBearbeitenClick(KrankheitListAdapterClickEventArgs args) { ButtonBearbeitenClick?.Invoke(this, args); }
        public KrankheitListAdapter(List<clsAbwesenheit> data, Context context)
        {
            this.context = context;
            this.KrankheitList = data;
        }

        public override int ItemCount => this.KrankheitList.Count;

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = null;
            itemView = LayoutInflater.From(parent.Context).
            Inflate(Resource.Layout.AbsenceKrankheitRow, parent, false);
            // Set once per created holder rather than on every bind, since all rows share the same
            // background.
            itemView.SetBackgroundResource(Resource.Drawable.card_shape_background_selected);

            // Passing the method group ties every holder to this adapter's single event.
            KrankheitListAdapterViewHolder vh = new KrankheitListAdapterViewHolder(itemView, OnButtonBearbeitenClick);
            return vh;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder viewHolder, int position)
        {
            var item = KrankheitList[position];
            var holder = viewHolder as KrankheitListAdapterViewHolder;

            // Parsed again on every bind; a value Convert.ToDateTime cannot read throws here and
            // the row fails to bind.
            DateTime dateFrom = Convert.ToDateTime(item.DatumVon);
            DateTime dateTo = Convert.ToDateTime(item.DatumBis);
            DateTime dateAnlage = Convert.ToDateTime(item.TimestampAnlage);
            // ToLocalTime treats a value of unspecified kind as UTC, so only the creation
            // timestamp is shifted to device time; the from and to dates are shown as parsed.
            dateAnlage = dateAnlage.ToLocalTime();

            holder.textViewKrankheitDatumVon.Text = dateFrom.ToString("dd.MM.yyyy");
            holder.textViewKrankheitDatumBis.Text = dateTo.ToString("dd.MM.yyyy");
            // Gives the localized label, a space, then the local creation time as day.month.year
            // hours:minutes.
            holder.textViewDatum.Text = context.GetString(Resource.String.beantragtam) + " " + dateAnlage.ToString("dd.MM.yyyy HH:mm");

            // The button is hidden once a photo counts as sent and shown again otherwise, so a
            // recycled holder does not keep it hidden for later rows.
            if (clsFunktionen.GetIntValue(item.FotoGesendet) > 0)
            {
                holder.buttonKrankheitBearbeiten.Visibility = ViewStates.Invisible;
            }
            else
            {
                holder.buttonKrankheitBearbeiten.Visibility = ViewStates.Visible;
            }

            // Status codes map to icon and text: 0 is gray and waiting for transfer, 1 is green
            // and transmitted, 2 is blue and approved, 3 is red and rejected, 4 is red with the
            // error string, and 5 is green with the zuAnsehen string. Any other value, including
            // null, falls to default and looks like 0. Every branch sets both icon and text, so a
            // recycled holder never keeps the old ones.
            switch (item.Status)
            {
                case "0":
                    holder.imageViewStatus.SetImageResource(Resource.Drawable.circle_gray);
                    holder.textViewKrankheitStatus.Text = context.GetString(Resource.String.wartetAufUebertragung);
                    break;
                case "1":
                    holder.imageViewStatus.SetImageResource(Resource.Drawable.circle_green);
                    holder.textViewKrankheitStatus.Text = context.GetString(Resource.String.Uebermittelt);
                    break;
                case "2":
                    holder.imageViewStatus.SetImageResource(Resource.Drawable.circle_blue);
                    holder.textViewKrankheitStatus.Text = context.GetString(Resource.String.Genehmigt);
                    break;
                case "3":
                    holder.imageViewStatus.SetImageResource(Resource.Drawable.circle_red);
                    holder.textViewKrankheitStatus.Text = context.GetString(Resource.String.Abgelehnt);
                    break;
                case "4":
                    holder.imageViewStatus.SetImageResource(Resource.Drawable.circle_red);
                    holder.textViewKrankheitStatus.Text = context.GetString(Resource.String.fehler);
                    break;
                case "5":
                    holder.imageViewStatus.SetImageResource(Resource.Drawable.circle_green);
                    holder.textViewKrankheitStatus.Text = context.GetString(Resource.String.zuAnsehen);
                    break;
                default:
                    holder.imageViewStatus.SetImageResource(Resource.Drawable.circle_gray);
                    holder.textViewKrankheitStatus.Text = context.GetString(Resource.String.wartetAufUebertragung);
                    break;
            }
        }
    }

    internal class KrankheitListAdapterViewHolder : RecyclerView.ViewHolder
    {
        public TextView textViewKrankheitDatumVon;
        public TextView textViewKrankheitDatumBis;
        public TextView textViewKrankheitStatus;
        public TextView textViewDatum;
        public Button buttonKrankheitBearbeiten;
        public ImageView imageViewStatus;

        /// <summary>
        /// Looks up all row views once, so binding only has to set values.
        /// </summary>
        public KrankheitListAdapterViewHolder(View itemView, Action<KrankheitListAdapterClickEventArgs> buttonBearbeitenClickListener) : base(itemView)
        {
            textViewKrankheitDatumVon = (TextView)itemView.FindViewById(Resource.Id.textViewKrankheitDatumVon);
            textViewKrankheitDatumBis = (TextView)itemView.FindViewById(Resource.Id.textViewKrankheitDatumBis);
            textViewKrankheitStatus = (TextView)itemView.FindViewById(Resource.Id.textViewKrankheitStatus);
            textViewDatum = (TextView)itemView.FindViewById(Resource.Id.textViewKrankheitDatum);
            buttonKrankheitBearbeiten = (Button)itemView.FindViewById(Resource.Id.buttonKrankheitBearbeiten);
            imageViewStatus = (ImageView)itemView.FindViewById(Resource.Id.imageViewKrankheitStatus);

            // Position is read from AdapterPosition at click time, so a moved row reports its
            // current index, or -1 while the holder has no position.
            buttonKrankheitBearbeiten.Click += (sender, e) => buttonBearbeitenClickListener(new KrankheitListAdapterClickEventArgs { View = itemView, Position = base.AdapterPosition });

        }
    }
    /// <summary>
    /// Event data for the edit button: the whole row view and its adapter position.
    /// </summary>
    public class KrankheitListAdapterClickEventArgs : EventArgs
    {
        public View View { get; set; }
        public int Position { get; set; }
    }
}

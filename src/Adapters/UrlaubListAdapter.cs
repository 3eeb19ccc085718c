/*
 * Binds clsAbwesenheit entries to vacation rows in the same way as the sick-leave list, but with a
 * second clickable element. Each holder receives two adapter callbacks. It raises
 * ButtonBearbeitenClick for its edit button and UrlaubApprovalImageClick for its approval image,
 * both with the row position. OnBindViewHolder shows the dates and status, offers editing only
 * while the status value is not above zero, and shows the approval image only when the entry
 * carries approval data.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using WelroTro.Classes;
using WelroTro.DataModels;
using System;
using System.Collections.Generic;

namespace WelroTro.Adapters
{
    internal class UrlaubListAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// Used only to fetch localized strings while binding.
        /// </summary>
        private Context context;
        /// <summary>
        /// Kept as passed to the constructor; ItemCount reads its Count on each call, so it must
        /// not be null.
        /// </summary>
        private List<clsAbwesenheit> UrlaubList;

        public event System.EventHandler<UrlaubListAdapterClickEventArgs> ButtonBearbeitenClick;

        /// <summary>
        /// Raised when a row's approval image is tapped; binding makes that image visible only for
        /// entries with non-empty approval data.
        /// </summary>
        public event System.EventHandler<UrlaubListAdapterClickEventArgs> UrlaubApprovalImageClick;

        /// <summary>
        /// Both raisers pass this adapter as sender and do nothing when no handler is attached.
        /// </summary>
        void OnButtonBearbeitenClick(UrlaubListAdapterClickEventArgs args) { ButtonBearbeitenClick?.Invoke(this, args); }
        void OnUrlaubApprovalImageClick(UrlaubListAdapterClickEventArgs args) { UrlaubApprovalImageClick?.Invoke(this, args); }

        public UrlaubListAdapter(List<clsAbwesenheit> data, Context context)
        {
            this.context = context;
            this.UrlaubList = data;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = null;
            itemView = LayoutInflater.From(parent.Context).
            Inflate(Resource.Layout.AbsenceVacationRow, parent, false);
            // Applied once per created holder; binding leaves the background alone.
            itemView.SetBackgroundResource(Resource.Drawable.card_shape_background_selected);

            // Argument order matters: the holder wires the first callback to the edit button and
            // the second to the approval image.
            UrlaubListAdapterViewHolder vh = new UrlaubListAdapterViewHolder(itemView, OnButtonBearbeitenClick, OnUrlaubApprovalImageClick);
            return vh;
        }

        public override int ItemCount => this.UrlaubList.Count;

        public override void OnBindViewHolder(RecyclerView.ViewHolder viewHolder, int position)
        {
            var item = UrlaubList[position];
            var holder = viewHolder as UrlaubListAdapterViewHolder;

            // Parsed again on every bind; a value Convert.ToDateTime cannot read throws here and
            // the row fails to bind.
            DateTime dateFrom = Convert.ToDateTime(item.DatumVon);
            DateTime dateTo = Convert.ToDateTime(item.DatumBis);
            DateTime dateAnlage = Convert.ToDateTime(item.TimestampAnlage);
            // ToLocalTime treats a value of unspecified kind as UTC and moves it to device time;
            // the from and to dates get no conversion.
            dateAnlage = dateAnlage.ToLocalTime();

            holder.textViewUrlaubDatumVon.Text = dateFrom.ToString("dd.MM.yyyy");
            holder.textViewUrlaubDatumBis.Text = dateTo.ToString("dd.MM.yyyy");
            // Gives the localized label, a space, then the local creation time as day.month.year
            // hours:minutes.
            holder.textViewDatum.Text = context.GetString(Resource.String.beantragtam) + " " + dateAnlage.ToString("dd.MM.yyyy HH:mm");

            // Editing is gated by the status here, unlike the sick-leave list, which checks
            // FotoGesendet. Any status that clsFunktionen.GetIntValue turns into a number above
            // zero hides the button. Invisible keeps the button's space, so the row layout does
            // not shift, and the else branch restores it on a recycled holder.
            if (clsFunktionen.GetIntValue(item.Status) > 0)
            {
                holder.buttonUrlaubBearbeiten.Visibility = ViewStates.Invisible;
            }
            else
            {
                holder.buttonUrlaubBearbeiten.Visibility = ViewStates.Visible;
            }

            // Null and empty approval data are treated alike; like the edit button, the image is
            // shown again on rebind when the entry has approval data.
            if (item.UrlaubApproval == null || item.UrlaubApproval.Length == 0)
            {
                holder.imageViewUrlaubApproval.Visibility = ViewStates.Invisible;
            }
            else
            {
                holder.imageViewUrlaubApproval.Visibility = ViewStates.Visible;
            }

            // Same code-to-icon mapping as the sick-leave list: 0 gray waiting, 1 green
            // transmitted, 2 blue approved, 3 red rejected, 4 red error, 5 green zuAnsehen.
            // Unknown or null status falls to default and looks like 0.
            switch (item.Status)
            {
                case "0":
                    holder.imageViewStatus.SetImageResource(Resource.Drawable.circle_gray);
                    holder.textViewUrlaubStatus.Text = context.GetString(Resource.String.wartetAufUebertragung);
                    break;
                case "1":
                    holder.imageViewStatus.SetImageResource(Resource.Drawable.circle_green);
                    holder.textViewUrlaubStatus.Text = context.GetString(Resource.String.Uebermittelt);
                    break;
                case "2":
                    holder.imageViewStatus.SetImageResource(Resource.Drawable.circle_blue);
                    holder.textViewUrlaubStatus.Text = context.GetString(Resource.String.Genehmigt);
                    break;
                case "3":
                    holder.imageViewStatus.SetImageResource(Resource.Drawable.circle_red);
                    holder.textViewUrlaubStatus.Text = context.GetString(Resource.String.Abgelehnt);
                    break;
                case "4":
                    holder.imageViewStatus.SetImageResource(Resource.Drawable.circle_red);
                    holder.textViewUrlaubStatus.Text = context.GetString(Resource.String.fehler);
                    break;
                case "5":
                    holder.imageViewStatus.SetImageResource(Resource.Drawable.circle_green);
                    holder.textViewUrlaubStatus.Text = context.GetString(Resource.String.zuAnsehen);
                    break;
                default:
                    holder.imageViewStatus.SetImageResource(Resource.Drawable.circle_gray);
                    holder.textViewUrlaubStatus.Text = context.GetString(Resource.String.wartetAufUebertragung);
                    break;
            }
        }
    }

    /// <summary>
    /// Holds the row views, looked up once when the holder is created.
    /// </summary>
    internal class UrlaubListAdapterViewHolder : RecyclerView.ViewHolder
    {
        public TextView textViewUrlaubDatumVon;
        public TextView textViewUrlaubDatumBis;
        public TextView textViewUrlaubStatus;
        public TextView textViewDatum;
        public Button buttonUrlaubBearbeiten;
        public ImageView imageViewStatus;
        public ImageView imageViewUrlaubApproval;

        public UrlaubListAdapterViewHolder(View itemView, Action<UrlaubListAdapterClickEventArgs> buttonBearbeitenClickListener,
                                                          Action<UrlaubListAdapterClickEventArgs> imageViewUrlaubApprovalClickListener) : base(itemView)
        {
            textViewUrlaubDatumVon = (TextView)itemView.FindViewById(Resource.Id.textViewUrlaubDatumVon);
            textViewUrlaubDatumBis = (TextView)itemView.FindViewById(Resource.Id.textViewUrlaubDatumBis);
            textViewUrlaubStatus = (TextView)itemView.FindViewById(Resource.Id.textViewUrlaubStatus);
            textViewDatum = (TextView)itemView.FindViewById(Resource.Id.textViewDatum);
            buttonUrlaubBearbeiten = (Button)itemView.FindViewById(Resource.Id.buttonUrlaubBearbeiten);
            imageViewStatus = (ImageView)itemView.FindViewById(Resource.Id.imageViewUrlaubStatus);
            imageViewUrlaubApproval = (ImageView)itemView.FindViewById(Resource.Id.imageViewUrlaubApproval);

            // Both listeners read AdapterPosition at click time, so they report the row's current
            // index, or -1 while the holder has no position.
            buttonUrlaubBearbeiten.Click += (sender, e) => buttonBearbeitenClickListener(new UrlaubListAdapterClickEventArgs { View = itemView, Position = base.AdapterPosition });
            imageViewUrlaubApproval.Click += (sender, e) => imageViewUrlaubApprovalClickListener(new UrlaubListAdapterClickEventArgs { View = itemView, Position = base.AdapterPosition });
        }
    }
    /// <summary>
    /// Event data for either row action: the whole row view and its adapter position.
    /// </summary>
    public class UrlaubListAdapterClickEventArgs : EventArgs
    {
        public View View { get; set; }
        public int Position { get; set; }
    }
}

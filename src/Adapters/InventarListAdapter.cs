/*
 * Holds the views of one inventory row and turns their clicks into
 * InventarListAdapterClickEventArgs for callbacks that the creating adapter passes in. The info
 * button reports the row view, while each of the four radio buttons reports itself, so the
 * receiver can tell which status was picked.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using WelroTro.DataModels;
using System;

namespace WelroTro.Adapters
{
    internal class InventarListAdapterViewHolder : RecyclerView.ViewHolder
    {
        public ImageButton buttonInfo;
        public RadioButton rButtonOK;
        public RadioButton rButtonDefekt;
        public RadioButton rButtonFehlt;
        public RadioButton rButtonNOK;


        public TextView textViewBezeichnung;

        public TextView textViewStatus;

        public TextView textViewAnzahl;
        public ImageView imgStatus;

        /// <summary>
        /// The two delegates are captured in the click lambdas, so a holder keeps reporting to the
        /// same listeners for its whole life, across every rebind.
        /// </summary>
        public InventarListAdapterViewHolder(View itemView, Action<InventarListAdapterClickEventArgs> buttonInfoClickListener,
                                                            Action<InventarListAdapterClickEventArgs> radioButtonClickListener) : base(itemView)
        {
            buttonInfo = (ImageButton)itemView.FindViewById(Resource.Id.buttonInfo);
            rButtonOK = (RadioButton)itemView.FindViewById(Resource.Id.rButtonOK);
            rButtonNOK = (RadioButton)itemView.FindViewById(Resource.Id.rButtonNOK);
            rButtonDefekt = (RadioButton)itemView.FindViewById(Resource.Id.rButtonDefekt);
            rButtonFehlt = (RadioButton)itemView.FindViewById(Resource.Id.rButtonFehlt);

            textViewBezeichnung = (TextView)itemView.FindViewById(Resource.Id.textViewBezeichnung);
            textViewStatus = (TextView)itemView.FindViewById(Resource.Id.textViewStatus);
            textViewAnzahl = (TextView)itemView.FindViewById(Resource.Id.textViewAnzahl);
            imgStatus = (ImageView)itemView.FindViewById(Resource.Id.imgStatusInventar);

            // AdapterPosition is read when the click happens, not when the holder is built, so it
            // follows moves of the row. RecyclerView returns NoPosition (-1) while the holder has
            // no current position.
            buttonInfo.Click += (sender, e) => buttonInfoClickListener(new InventarListAdapterClickEventArgs { View = itemView, Position = base.AdapterPosition });
            // Radio clicks fill RadioButon and leave View null; the info click does the reverse.
            rButtonOK.Click += (sender, e) => radioButtonClickListener(new InventarListAdapterClickEventArgs { RadioButon = rButtonOK, Position = base.AdapterPosition });
            rButtonNOK.Click += (sender, e) => radioButtonClickListener(new InventarListAdapterClickEventArgs { RadioButon = rButtonNOK, Position = base.AdapterPosition });
            rButtonDefekt.Click += (sender, e) => radioButtonClickListener(new InventarListAdapterClickEventArgs { RadioButon = rButtonDefekt, Position = base.AdapterPosition });
            rButtonFehlt.Click += (sender, e) => radioButtonClickListener(new InventarListAdapterClickEventArgs { RadioButon = rButtonFehlt, Position = base.AdapterPosition });
        }
    }

    /// <summary>
    /// Carries the row position plus either the row view or the clicked radio button, depending on
    /// which listener fired.
    /// </summary>
    public class InventarListAdapterClickEventArgs : EventArgs
    {
        public View View { get; set; }
        public int Position { get; set; }
        public RadioButton RadioButon { get; set; }
    }


}

/*
 * Binds lists of messaging users, message threads, messages, task documents, tasks and inventory
 * items to Android list views. Each RecyclerView adapter keeps the list handed to its constructor
 * by reference. OnCreateViewHolder inflates one row layout per holder, OnBindViewHolder fills that
 * holder from the item at the bound position, and ItemCount reads the same list, so the caller's
 * later edits appear once the adapter is notified. Where a row is clickable, the holder's
 * constructor wires the click once and reads AdapterPosition only when the click fires, then calls
 * a callback that the adapter's private On method turns into its public event. The bubble adapter
 * is a BaseAdapter instead, whose GetView builds one of several sent or received layouts per
 * message.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Content;
using AndroidX.RecyclerView.Widget;
using WelroTro.DataModels;
using WelroTro.Classes;
using Android.App;
using static AndroidX.RecyclerView.Widget.RecyclerView;

namespace WelroTro.Adapters
{
    /// <summary>
    /// Shows one row per messaging user with the name, a user-type icon and a counter taken from
    /// Anzahl; row taps are re-raised as LayoutClick carrying the holder's position.
    /// </summary>
    class MessagingUserListAdapter : RecyclerView.Adapter

    {
        /// <summary>
        /// Only the reference is stored, so binding and counting always read the caller's current
        /// list contents.
        /// </summary>
        private List<clsMessagingUser> UserList;

        /// <summary>
        /// Subscribers receive the row view and its adapter position, which indexes the same list
        /// the caller passed in.
        /// </summary>
        public event EventHandler<MessagingUserListAdapterClickEventArgs> LayoutClick;

        public MessagingUserListAdapter(List<clsMessagingUser> data)
        {
            this.UserList = data;
        }



        //Create new views (invoked by the layout manager)
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemLayout = null;
            //Setup your layout here
            itemLayout = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.row_messaging_useroverview, parent, false);
            // The border drawable does not depend on the item, so it is applied once per inflated
            // row rather than on every bind.
            itemLayout.SetBackgroundResource(Resource.Drawable.grid_layout_border);

            // OnLayoutClick is handed to every holder as its callback, so all rows funnel their
            // taps through this adapter's single LayoutClick event.
            MessagingUserListAdapterViewHolder viewHolderOwner = new MessagingUserListAdapterViewHolder(itemLayout, OnLayoutClick);
            return viewHolderOwner;
        }

        //Replace the contents of a view (invoked by the layout manager)
        public override void OnBindViewHolder(RecyclerView.ViewHolder viewHolder, int position)
        {
            //Replace view contents with element at the current position

            clsMessagingUser item = UserList[position];

            // The as cast only yields a usable holder because every holder this adapter receives
            // was built by its own OnCreateViewHolder.
            MessagingUserListAdapterViewHolder holder = viewHolder as MessagingUserListAdapterViewHolder;
            // Surname in upper case (current culture), a space, then the first name; e.g. Nachname
            // "abc" and Vorname "Def" give "ABC Def".
            holder.UserTextView.Text = item.Nachname.ToUpper() + " " + item.Vorname;


            // The system-user id is checked first, so an item with both Systembenutzer_ID and
            // Driver_ID above zero gets the system-user icon.
            if(item.Systembenutzer_ID > 0)
            {
                holder.MessagingUserImageView.SetImageResource(Resource.Drawable.iconusr_systembenutzer);
            }
            else if (item.Driver_ID > 0)
            {
                holder.MessagingUserImageView.SetImageResource(Resource.Drawable.iconusr_driver);
            }


            // The counter becomes text first and its visibility is decided from that text: Anzahl
            // 0 gives "0", which hides the button while it keeps its space (Invisible, not Gone),
            // and e.g. 3 shows "3".
            holder.MessagingButtonCounter.Text = item.Anzahl.ToString();

            // Both branches set Visibility, so a recycled holder never carries over the counter
            // state of the row it showed before.
            if (holder.MessagingButtonCounter.Text == "0")
            {
                holder.MessagingButtonCounter.Visibility = ViewStates.Invisible;
            }
            else
            {
                holder.MessagingButtonCounter.Visibility = ViewStates.Visible;
            }


        }

        /// <summary>
        /// Counts the list passed to the constructor; a null list throws here on the first layout
        /// pass.
        /// </summary>
        public override int ItemCount => UserList.Count;


        void OnLayoutClick(MessagingUserListAdapterClickEventArgs args)
        {
            // The null-conditional call turns a tap with no subscriber into a no-op.
            LayoutClick?.Invoke(this, args);
        }
    }


    /// <summary>
    /// Finds the row's child views once per holder so that binding only assigns values; the
    /// constructor also hooks the row tap.
    /// </summary>
    public class MessagingUserListAdapterViewHolder : RecyclerView.ViewHolder
    {
        //Hold references to the expanded ViewHolder fields
        public TextView UserTextView;
        public RelativeLayout LayoutMessagingUserRow;
        public ImageView MessagingUserImageView;
        public Button MessagingButtonCounter;

        public MessagingUserListAdapterViewHolder(View itemView, Action<MessagingUserListAdapterClickEventArgs> layoutClickListener) : base(itemView)
        {

            UserTextView = (TextView)itemView.FindViewById(Resource.Id.textViewMessagingUser);
            MessagingButtonCounter = (Button)itemView.FindViewById(Resource.Id.buttonMessagingUserCounter);
            LayoutMessagingUserRow = (RelativeLayout)itemView.FindViewById(Resource.Id.layoutMessageUserRow);
            // AdapterPosition is read inside the lambda at tap time, not at construction, so a
            // recycled holder reports the row it shows now; it is -1 (NO_POSITION) while the
            // adapter has pending updates.
            LayoutMessagingUserRow.Click += (sender, e) => layoutClickListener(new MessagingUserListAdapterClickEventArgs { View = itemView, Position = AdapterPosition });
            MessagingUserImageView = (ImageView)itemView.FindViewById(Resource.Id.imageViewMessagingUser);

        }
    }
    /// <summary>
    /// Click payload for LayoutClick: the tapped row's view and its adapter position.
    /// </summary>
    public class MessagingUserListAdapterClickEventArgs : EventArgs
    {
        public View View { get; set; }
        public int Position { get; set; }
    }


    /// <summary>
    /// Lists task documents by title with a location icon for location documents. It exposes a read
    /// event and a print event, and hands both callbacks to each holder.
    /// </summary>
    class DokumentationAdapter : RecyclerView.Adapter
    {
        Context context;
        public DokumentationAdapter(List<clsTaskDokument> data, Context context)
        {
            this.context = context;
            this.DokumenteList = data;
        }

        private List<clsTaskDokument> DokumenteList;



        /// <summary>
        /// Raised with the position of the row whose read area was tapped, indexing DokumenteList.
        /// </summary>
        public event EventHandler<DokumentationDokuemnteClickEventArgs> LayoutReadDokumentClick;

        void OnLayoutReadDokumentClick(DokumentationDokuemnteClickEventArgs args)
        {
            LayoutReadDokumentClick?.Invoke(this, args);
        }

        /// <summary>
        /// OnLayoutPrintDokumentClick is handed to each holder as its print callback by
        /// OnCreateViewHolder.
        /// </summary>
        public event EventHandler<DokumentationDokuemnteClickEventArgs> LayoutPrintDokumentClick;

        void OnLayoutPrintDokumentClick(DokumentationDokuemnteClickEventArgs args)
        {
            LayoutPrintDokumentClick?.Invoke(this, args);
        }

        public override int ItemCount => DokumenteList.Count;

        //Create new views (invoked by the layout manager)
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {

            View itemLayout = null;
            itemLayout = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.row_dokumentaion_dokumente, parent, false);
            itemLayout.SetBackgroundResource(Resource.Drawable.grid_layout_border);

            // The callbacks are passed in read, then print order, matching the holder
            // constructor's parameter order.
            DokumentationDokumenteViewHolder viewHolderOwner = new DokumentationDokumenteViewHolder(itemLayout, OnLayoutReadDokumentClick, OnLayoutPrintDokumentClick);

            return viewHolderOwner;
        }

        //Replace the contents of a view (invoked by the layout manager)
        public override void OnBindViewHolder(RecyclerView.ViewHolder viewHolder, int position)
        {
            //Replace view contents with element at the current position

            clsTaskDokument item = DokumenteList[position];

            DokumentationDokumenteViewHolder holder = viewHolder as DokumentationDokumenteViewHolder;

            holder.txtTitle.Text = item.Titel;

            // The location icon is set only when IsStandortDokument is 1. For other values the
            // image is cleared, as the layout has it, so a recycled holder shows no location icon.
            if (item.IsStandortDokument == 1)
            {
                holder.imageView.SetImageResource(Resource.Drawable.iconview_standort);
            }
            else
            {
                holder.imageView.SetImageResource(0);
            }

        }
    }

    /// <summary>
    /// Caches the read area, title and icon views of a document row and hooks a tap on the read
    /// area.
    /// </summary>
    class DokumentationDokumenteViewHolder : RecyclerView.ViewHolder
    {
        //Hold references to the expanded ViewHolder fields

        public LinearLayout layoutReadDokument;
        public LinearLayout layoutPrintDokument;
        public TextView txtTitle;
        public ImageView imageView;

        public DokumentationDokumenteViewHolder(View itemView, Action<DokumentationDokuemnteClickEventArgs> LayoutReadDokumentClickListener, Action<DokumentationDokuemnteClickEventArgs> LayoutPrintDokumentClickListener) : base(itemView)
        {
            layoutReadDokument = (LinearLayout)itemView.FindViewById(Resource.Id.layoutDokumenteReadClick);
            txtTitle = (TextView)itemView.FindViewById(Resource.Id.textViewDokumenteReadTitle);
            imageView = (ImageView)itemView.FindViewById(Resource.Id.imageViewDokumenteView);

            // The position is taken at tap time, so it points at the document this holder
            // currently shows.
            layoutReadDokument.Click += (sender, e) => LayoutReadDokumentClickListener(new DokumentationDokuemnteClickEventArgs { View = itemView, Position = AdapterPosition });
        }
    }
    /// <summary>
    /// Payload for the document events: the row view and its adapter position.
    /// </summary>
    public class DokumentationDokuemnteClickEventArgs : EventArgs
    {
        public View View { get; set; }
        public int Position { get; set; }

    }


    /// <summary>
    /// Renders messages as plain rows of timestamp and body text; rows raise no events.
    /// </summary>
    class MessageListAdapterOld : RecyclerView.Adapter
    {
        private List<clsMessage> DataList;

        public MessageListAdapterOld(List<clsMessage> data)
        {
            this.DataList = data;


        }

        //Create new views (invoked by the layout manager)
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemLayout = null;
            //Setup your layout here
            itemLayout = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.row_messagelist, parent, false);
            itemLayout.SetBackgroundResource(Resource.Drawable.grid_layout_border);

            MessageListViewHolder viewHolderOwner = new MessageListViewHolder(itemLayout);
            return viewHolderOwner;
        }

        //Replace the contents of a view (invoked by the layout manager)
        public override void OnBindViewHolder(RecyclerView.ViewHolder viewHolder, int position)
        {
            //Replace view contents with element at the current position

            clsMessage item = DataList[position];





            MessageListViewHolder holder = viewHolder as MessageListViewHolder;
            // TimestampAnlage is shown as stored, without any date formatting.
            holder.messageDateTimeTextView.Text = item.TimestampAnlage;
            holder.messageContent.Text = item.Body;








        }

        public override int ItemCount => DataList.Count;

    }


    /// <summary>
    /// Keeps the timestamp and text views, plus the inflated row itself in myView.
    /// </summary>
    class MessageListViewHolder : RecyclerView.ViewHolder
    {
        //Hold references to the expanded ViewHolder fields
        public TextView messageDateTimeTextView;
        public TextView messageContent;

        public View myView;


        public MessageListViewHolder(View itemView) : base(itemView)
        {
            messageDateTimeTextView = (TextView)itemView.FindViewById(Resource.Id.textViewmessageDateTime);

            messageContent = (TextView)itemView.FindViewById(Resource.Id.textViewMessageText);

            myView = itemView;
        }
    }



    /// <summary>
    /// Lists message threads with subject, timestamp, a counter and a direction arrow; row taps
    /// reach LayoutClick.
    /// </summary>
    class MessagingListAdapter : RecyclerView.Adapter
    {
        private List<clsMessageOverview> DataList;
        /// <summary>
        /// Subscribers receive the args that MessagingListAdapterViewHolder builds on a tap,
        /// holding the row view and its position.
        /// </summary>
        public event EventHandler<VehicleListAdapterClickEventArgs> LayoutClick;

        public MessagingListAdapter(List<clsMessageOverview> data)
        {
            this.DataList = data;


        }

        //Create new views (invoked by the layout manager)
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemLayout = null;
            //Setup your layout here
            itemLayout = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.row_messaging_overview, parent, false);
            itemLayout.SetBackgroundResource(Resource.Drawable.grid_layout_border);

            MessagingListAdapterViewHolder viewHolderOwner = new MessagingListAdapterViewHolder(itemLayout, OnLayoutClick);
            return viewHolderOwner;
        }

        //Replace the contents of a view (invoked by the layout manager)
        public override void OnBindViewHolder(RecyclerView.ViewHolder viewHolder, int position)
        {
            //Replace view contents with element at the current position

            clsMessageOverview item = DataList[position];

            MessagingListAdapterViewHolder holder = viewHolder as MessagingListAdapterViewHolder;
            holder.messagingTopicTextView.Text = item.Subject;
            holder.messagingTimestampTextView.Text = item.TimestampAnlage;
            // The counter is always shown as its number, including 0; only its background depends
            // on Status.
            holder.buttonCounter.Text = item.Counter.ToString();

            // Richtung is compared exactly and case-sensitively: only "IN" and "OUT" choose an
            // arrow, and any other value sets no image during this bind.
            if(item.Richtung == "IN")
            {
                holder.messagingImageView.SetImageResource(Resource.Drawable.incoming_arrow_blue);
            }
            if (item.Richtung == "OUT")
            {
                holder.messagingImageView.SetImageResource(Resource.Drawable.outgoing_arrow_blue);
            }
            // A positive Status switches the counter background. It is switched back when
            // Status is 0 or less.
            if (item.Status > 0)
            {
                holder.buttonCounter.SetBackgroundResource(Resource.Drawable.countercich);
            }
            else
            {
                holder.buttonCounter.SetBackgroundResource(0);
            }



        }

        public override int ItemCount => DataList.Count;


        /// <summary>
        /// Forwards holder taps to LayoutClick; with no subscriber nothing happens.
        /// </summary>
        void OnLayoutClick(VehicleListAdapterClickEventArgs args)
        {
            LayoutClick?.Invoke(this, args);
        }
    }


    /// <summary>
    /// Caches the topic, timestamp, arrow and counter views of a thread row and hooks the row tap.
    /// </summary>
    class MessagingListAdapterViewHolder : RecyclerView.ViewHolder
    {
        //Hold references to the expanded ViewHolder fields
        public TextView messagingTopicTextView;
        public TextView messagingTimestampTextView;
        public LinearLayout LayoutMessagingRow;
        public ImageView messagingImageView;
        public Button buttonCounter;

        public MessagingListAdapterViewHolder(View itemView, Action<VehicleListAdapterClickEventArgs> layoutClickListener) : base(itemView)
        {
            messagingTopicTextView = (TextView)itemView.FindViewById(Resource.Id.textViewMessagingTopic);
            messagingTimestampTextView = (TextView)itemView.FindViewById(Resource.Id.textViewMessagingTimestamp);

            LayoutMessagingRow = (LinearLayout)itemView.FindViewById(Resource.Id.layoutMessagingRow);
            // The position is read when the tap happens, so it matches the thread row currently
            // bound.
            LayoutMessagingRow.Click += (sender, e) => layoutClickListener(new VehicleListAdapterClickEventArgs { View = itemView, Position = AdapterPosition });
            messagingImageView = (ImageView)itemView.FindViewById(Resource.Id.imageViewMessaging);

            buttonCounter = (Button)itemView.FindViewById(Resource.Id.buttonMessaging);


        }
    }
    /// <summary>
    /// Row view and position payload, shaped like the other click args in this file.
    /// </summary>
    public class MessagingListAdapterClickEventArgs : EventArgs
    {
        public View View { get; set; }
        public int Position { get; set; }

    }
    /// <summary>
    /// Supplies chat bubbles to an AdapterView. GetView renders each message as a sent or received
    /// document row or as a sent or received text bubble, and document-image taps are re-raised
    /// with the message position.
    /// </summary>
    class MessagingListBuubleAdapter : BaseAdapter<clsMessage>
    {
        List<clsMessage> list;
        Context context;
        // Передаем в конструктор контекст и данные для отображения
        LayoutInflater inflanter;

        /// <summary>
        /// Raised when the image of a received ("G") jpg or pdf row is tapped.
        /// </summary>
        public event EventHandler<MessagingListBuubleClickEventArgs> DokumentInImageViewClick;

        /// <summary>
        /// Raised when the image of a sent ("K") jpg or pdf row is tapped.
        /// </summary>
        public event EventHandler<MessagingListBuubleClickEventArgs> DokumentOutImageViewClick;

        public MessagingListBuubleAdapter(List<clsMessage> messages, Context context)
        {
            this.context = context;
            list = messages;
            // The inflater is obtained once from the constructor's context and reused for every
            // row.
            inflanter = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
        }

        // Cтандартные методы для работы с адаптером.
        public override clsMessage this[int position]
        {
            // Returns the message at the position; an out-of-range position throws from the list.
            get { return list[position]; }
        }

        public override long GetItemId(int position)
        {
            // Ids are plain positions, so they shift whenever messages are inserted or removed.
            return position;
        }

        // в этом методе "строим" каждую строку
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // The recycled view is copied into view and convertView is then cleared, so the null
            // check below passes on every call and each call inflates a fresh layout with its own
            // handlers.
            var view = convertView;

            convertView = null;
            if (convertView == null)
            {

                // Richtung "K" with Type "jpg" or "pdf" (case-sensitive) gets the sent-document
                // layout. The method returns early, so these rows show only the timestamp and no
                // bubble text.
                if (list[position].Richtung == "K")
                {
                    if (list[position].Type == "jpg" || list[position].Type == "pdf")
                    {
                        view = inflanter.Inflate(Resource.Layout.row_messaging_dokument_send, null);
                        ImageView imageViewDokumentOut = (ImageView)view.FindViewById(Resource.Id.imageViewDokumentOut);
                        // The lambda captures this call's position, so a tap reports the message
                        // this view was built for.
                        imageViewDokumentOut.Click += (o, e) => ImageViewMessageOut_Click(position);

                        TextView textViewDokumentOutTimestamp = (TextView)view.FindViewById(Resource.Id.textViewDokumentOutTimestamp);
                        textViewDokumentOutTimestamp.Text = list[position].TimestampAnlage;
                        return view;
                    }

                }

                // The same check for received messages: "G" with "jpg" or "pdf" gets the
                // received-document layout and raises the In event.
                if (list[position].Richtung == "G")
                {
                    if (list[position].Type == "jpg" || list[position].Type == "pdf")
                    {
                        view = inflanter.Inflate(Resource.Layout.row_messaging_dokument_receive, null);
                        ImageView imageViewDokumentIn = (ImageView)view.FindViewById(Resource.Id.imageViewDokumentIn);
                        imageViewDokumentIn.Click += (o, e) => ImageViewMessageIn_Click(position);

                        TextView textViewDokumentInTimestamp = (TextView)view.FindViewById(Resource.Id.textViewDokumentInTimestamp);
                        textViewDokumentInTimestamp.Text = list[position].TimestampAnlage;
                        return view;
                    }

                }


                // Every message not returned above arrives here. "K" gets the sent bubble; every
                // other Richtung, including "G" text messages and unknown values, gets the
                // received bubble.
                if (list[position].Richtung == "K")
                {
                    view = inflanter.Inflate(Resource.Layout.row_messaging_send, null);
                }
                else
                {
                    view = inflanter.Inflate(Resource.Layout.row_messaging_receive, null);
                }



                // Both bubble layouts use the same BubbleTextView id, so one lookup serves either
                // layout.
                Com.Github.Library.Bubbleview.BubbleTextView bubbleTextView = view.FindViewById<Com.Github.Library.Bubbleview.BubbleTextView>(Resource.Id.BubbleTextView);

                // With translation switched off, every bubble shows the timestamp, a blank line,
                // then the original Body.
                if (WelroTro.Classes.clsDriverFunktionen.MessagingTranslation == false)
                {
                    bubbleTextView.Text = list[position].TimestampAnlage + "\n\n" + list[position].Body;
                }
                else
                {

                    // With translation on, only sent "K" messages switch to BodyTranslated,
                    // falling back to Body when BodyTranslated equals "".
                    if (list[position].Richtung == "K")
                    {
                        if (list[position].BodyTranslated == "")
                        {
                            bubbleTextView.Text = list[position].TimestampAnlage + "\n\n" + list[position].Body;
                        }
                        else
                        {
                            bubbleTextView.Text = list[position].TimestampAnlage + "\n\n" + list[position].BodyTranslated;
                        }

                    }
                    else
                    {
                        // Received "G" messages keep their Body; any other Richtung gets no text
                        // set in this branch.
                        if (list[position].Richtung == "G")
                        {
                            bubbleTextView.Text = list[position].TimestampAnlage + "\n\n" + list[position].Body;
                        }

                    }

                }

                return view;
            }
            return view;
        }

        /// <summary>
        /// The event is invoked directly, so a subscriber must be attached before any
        /// received-document image can be tapped.
        /// </summary>
        private void ImageViewMessageIn_Click(int iPosition)
        {
            MessagingListBuubleClickEventArgs args = new MessagingListBuubleClickEventArgs();
            args.Position = iPosition;
            DokumentInImageViewClick(this, args);

        }

        /// <summary>
        /// Same as the In handler: DokumentOutImageViewClick needs a subscriber before a
        /// sent-document image is tapped.
        /// </summary>
        private void ImageViewMessageOut_Click(int iPosition)
        {
            MessagingListBuubleClickEventArgs args = new MessagingListBuubleClickEventArgs();
            args.Position = iPosition;
            DokumentOutImageViewClick(this, args);

        }



        // количество элементов
        public override int Count
        {
            // Count reads the same list that GetView and the indexer use, so the positions they
            // receive stay within it.
            get { return list.Count; }
        }

    }
    /// <summary>
    /// Carries only the message position; subscribers look the message up in their own copy of the
    /// list.
    /// </summary>
    public class MessagingListBuubleClickEventArgs : EventArgs
    {
        public int Position { get; set; }
    }


    /// <summary>
    /// Shows messages as rows of timestamp and body text, without click events.
    /// </summary>
    class MessagingListListAdapter : RecyclerView.Adapter
    {
        private List<clsMessage> DataList;

        public MessagingListListAdapter(List<clsMessage> data)
        {
            this.DataList = data;


        }

        public override int ItemCount => DataList.Count;


        //Create new views (invoked by the layout manager)
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemLayout = null;
            //Setup your layout here
            itemLayout = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.row_messaging_overview, parent, false);
            itemLayout.SetBackgroundResource(Resource.Drawable.grid_layout_border);

            MessagingListListAdapterViewHolder viewHolderOwner = new MessagingListListAdapterViewHolder(itemLayout);
            return viewHolderOwner;
        }

        //Replace the contents of a view (invoked by the layout manager)
        public override void OnBindViewHolder(RecyclerView.ViewHolder viewHolder, int position)
        {
            //Replace view contents with element at the current position

            clsMessage item = DataList[position];

            MessagingListListAdapterViewHolder holder = viewHolder as MessagingListListAdapterViewHolder;
            holder.messageDateTimeTextView.Text = item.TimestampAnlage;
            holder.messageContent.Text = item.Body;


        }
    }


    /// <summary>
    /// Caches the timestamp and message text views of a message row.
    /// </summary>
    class MessagingListListAdapterViewHolder : RecyclerView.ViewHolder
    {
        //Hold references to the expanded ViewHolder fields
        public TextView messageDateTimeTextView;
        public TextView messageContent;


        public MessagingListListAdapterViewHolder(View itemView) : base(itemView)
        {
            messageDateTimeTextView = (TextView)itemView.FindViewById(Resource.Id.textViewmessageDateTime);

            messageContent = (TextView)itemView.FindViewById(Resource.Id.textViewMessageText);

        }
    }



    /// <summary>
    /// Lists tasks with due date, title, and a status icon and text; row taps raise ViewTaskClick.
    /// </summary>
    class TaskListAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// Needed to read the localized status strings during binding.
        /// </summary>
        Context context;
        public TaskListAdapter(List<clsTask> data, Context context)
        {
            this.context = context;
            this.TaskList = data;
        }

        private List<clsTask> TaskList;

        /// <summary>
        /// Subscribers receive the tapped row's adapter position, which indexes TaskList.
        /// </summary>
        public event EventHandler<TaskListAdapterClickEventArgs> ViewTaskClick;

        void OnViewTaskClick(TaskListAdapterClickEventArgs args)
        {
            ViewTaskClick?.Invoke(this, args);
        }


        public override int ItemCount => TaskList.Count;

        //Create new views (invoked by the layout manager)
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {

            View itemLayout = null;
            itemLayout = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.row_tasklist, parent, false);
            itemLayout.SetBackgroundResource(Resource.Drawable.grid_layout_border);

            // OnViewTaskClick becomes the holder's tap callback, so every row reports through
            // ViewTaskClick.
            TaskListAdapterViewHolder viewHolderOwner = new TaskListAdapterViewHolder(itemLayout, OnViewTaskClick);

            return viewHolderOwner;
        }

        //Replace the contents of a view (invoked by the layout manager)
        public override void OnBindViewHolder(RecyclerView.ViewHolder viewHolder, int position)
        {
            //Replace view contents with element at the current position

            clsTask item = TaskList[position];

            TaskListAdapterViewHolder holder = viewHolder as TaskListAdapterViewHolder;

            // For text values, Convert.ToDateTime parses with the current culture and throws on
            // text it cannot read, which stops this bind.
            DateTime datumFrist = Convert.ToDateTime(item.DatumFrist);
            DateTime datumAnlage = Convert.ToDateTime(item.DatumAnlage);


            // Two-digit day and month and a four-digit year, dot-separated, regardless of culture.
            holder.textViewTaskDatumFrist.Text = datumFrist.ToString("dd.MM.yyyy");
            holder.textViewTaskTitle.Text = item.Titel;


            // Status is compared as a string: each of "0" to "3" sets its own icon and status
            // text, and any other value, null included, falls to default, which repeats the "0"
            // case.
            switch (item.Status)
            {
                case "0":
                    holder.imageViewStatus.SetImageResource(Resource.Drawable.status_task_open);
                    holder.textViewTaskStatus.Text = context.GetString(Resource.String.Task_Status_OPEN);
                    break;
                case "1":
                    holder.imageViewStatus.SetImageResource(Resource.Drawable.taskabgeschlossen);
                    holder.textViewTaskStatus.Text = context.GetString(Resource.String.Task_Status_CLOSED);
                    break;
                case "2":
                    holder.imageViewStatus.SetImageResource(Resource.Drawable.taskincompleted);
                    holder.textViewTaskStatus.Text = context.GetString(Resource.String.Task_Status_INCOMPLETED);
                    break;
                case "3":
                    holder.imageViewStatus.SetImageResource(Resource.Drawable.taskcanceled);
                    holder.textViewTaskStatus.Text = context.GetString(Resource.String.Task_Status_REMOVED);
                    break;
                default:
                    holder.imageViewStatus.SetImageResource(Resource.Drawable.status_task_open);
                    holder.textViewTaskStatus.Text = context.GetString(Resource.String.Task_Status_OPEN);
                    break;
            }

        }
    }

    /// <summary>
    /// Caches the date, status, title and icon views of a task row and hooks the tap on the whole
    /// task layout.
    /// </summary>
    class TaskListAdapterViewHolder : RecyclerView.ViewHolder
    {
        //Hold references to the expanded ViewHolder fields
        public TextView textViewTaskDatumFrist;
        public TextView textViewTaskStatus;
        public TextView textViewTaskTitle;

        public RelativeLayout taskView;
        public ImageView imageViewStatus;

        public TaskListAdapterViewHolder(View itemView, Action<TaskListAdapterClickEventArgs> ViewTaskClickClickListener) : base(itemView)
        {
            textViewTaskDatumFrist = (TextView)itemView.FindViewById(Resource.Id.textViewTaskDatumFrist);
            textViewTaskStatus = (TextView)itemView.FindViewById(Resource.Id.textViewTaskStatus);
            textViewTaskTitle = (TextView)itemView.FindViewById(Resource.Id.textViewTaskTitle);

            taskView = (RelativeLayout)itemView.FindViewById(Resource.Id.layoutTaskView);
            // The position is read at tap time, so it indexes the task currently shown by this
            // holder.
            taskView.Click += (sender, e) => ViewTaskClickClickListener(new TaskListAdapterClickEventArgs { View = itemView, Position = AdapterPosition });

            imageViewStatus = (ImageView)itemView.FindViewById(Resource.Id.imageViewTaskStatus);


        }
    }
    /// <summary>
    /// Payload for ViewTaskClick: the row view and its adapter position.
    /// </summary>
    public class TaskListAdapterClickEventArgs : EventArgs
    {
        public View View { get; set; }
        public int Position { get; set; }

    }



    /// <summary>
    /// Lists a task's documents by title with a read button and a signature button. The signature
    /// button's visibility depends on two flags, and taps on either button raise their own event.
    /// </summary>
    class TaskListDokumente : RecyclerView.Adapter
    {
        Context context;
        public TaskListDokumente(List<clsTaskDokument> data, Context context)
        {
            this.context = context;
            this.DokumenteList = data;
        }

        private List<clsTaskDokument> DokumenteList;



        /// <summary>
        /// Raised with the row's position when its read button is tapped.
        /// </summary>
        public event EventHandler<TaskListDokuemnteClickEventArgs> ButtonReadDokumentClick;

        void OnButtonReadDokumentClick(TaskListDokuemnteClickEventArgs args)
        {
            ButtonReadDokumentClick?.Invoke(this, args);
        }

        /// <summary>
        /// Raised with the row's position when its signature button is tapped.
        /// </summary>
        public event EventHandler<TaskListDokuemnteClickEventArgs> ButtonSignatureClick;

        void OnButtonSignatureClick(TaskListDokuemnteClickEventArgs args)
        {
            ButtonSignatureClick?.Invoke(this, args);
        }

        public override int ItemCount => DokumenteList.Count;

        //Create new views (invoked by the layout manager)
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {

            View itemLayout = null;
            itemLayout = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.row_tasklist_dokumente, parent, false);
            itemLayout.SetBackgroundResource(Resource.Drawable.grid_layout_border);

            // Callbacks are passed in read, then signature order, matching the holder constructor.
            TaskListDokumenteViewHolder viewHolderOwner = new TaskListDokumenteViewHolder(itemLayout, OnButtonReadDokumentClick, OnButtonSignatureClick);

            return viewHolderOwner;
        }

        //Replace the contents of a view (invoked by the layout manager)
        public override void OnBindViewHolder(RecyclerView.ViewHolder viewHolder, int position)
        {
            //Replace view contents with element at the current position

            clsTaskDokument item = DokumenteList[position];

            TaskListDokumenteViewHolder holder = viewHolder as TaskListDokumenteViewHolder;

            // The button is Gone (takes no space) when IsUnterschrifft is 0 or IsUnterschrieben is
            // 1, e.g. 1 and 1 hides it while 1 and 0 shows it. Both branches set Visibility so
            // recycled holders never keep the old state.
            if (item.IsUnterschrifft == 0 || item.IsUnterschrieben == 1)
            {
                holder.btnSignature.Visibility = ViewStates.Gone;
            }
            else
            {
                holder.btnSignature.Visibility = ViewStates.Visible;
            }
            holder.txtTitle.Text = item.Titel;
        }
    }

    /// <summary>
    /// Caches the read and signature buttons and the title of a document row and hooks both button
    /// taps.
    /// </summary>
    class TaskListDokumenteViewHolder : RecyclerView.ViewHolder
    {
        //Hold references to the expanded ViewHolder fields

        public LinearLayout btnReadDokument;
        public LinearLayout btnSignature;

        public LinearLayout ViewTrennlinie;

        public TextView txtTitle;


        public TaskListDokumenteViewHolder(View itemView, Action<TaskListDokuemnteClickEventArgs> ButtonReadDokumentClickListener, Action<TaskListDokuemnteClickEventArgs> ButtonSignatureClickListener) : base(itemView)
        {
            btnReadDokument = (LinearLayout)itemView.FindViewById(Resource.Id.layoutTaskListDokumenteRead);
            btnSignature = (LinearLayout)itemView.FindViewById(Resource.Id.layoutTaskListDokumenteSignature);
            txtTitle = (TextView)itemView.FindViewById(Resource.Id.textViewTaskListDokumenteTitle);

            // Both handlers read AdapterPosition at tap time, so each reports the document
            // currently bound.
            btnReadDokument.Click += (sender, e) => ButtonReadDokumentClickListener(new TaskListDokuemnteClickEventArgs { View = itemView, Position = AdapterPosition });
            btnSignature.Click += (sender, e) => ButtonSignatureClickListener(new TaskListDokuemnteClickEventArgs { View = itemView, Position = AdapterPosition });
        }
    }
    /// <summary>
    /// Payload for the read and signature events: the row view and its adapter position.
    /// </summary>
    public class TaskListDokuemnteClickEventArgs : EventArgs
    {
        public View View { get; set; }
        public int Position { get; set; }

    }


    /// <summary>
    /// Lists inventory items with name, count, status text and icon, and a set of status radio
    /// buttons. OnCreateViewHolder hands OnButtonInfoClick and OnRadioButtonClick to each holder,
    /// and those two methods raise ButtonInfoClick and RadioButtonClick.
    /// </summary>
    class InventarListAdapter : RecyclerView.Adapter
    {

        /// <summary>
        /// Needed to read the localized labels and status strings during binding.
        /// </summary>
        Context context;
        public event EventHandler<InventarListAdapterClickEventArgs> ButtonInfoClick;

        void OnButtonInfoClick(InventarListAdapterClickEventArgs args)
        {
            ButtonInfoClick?.Invoke(this, args);
        }

        public event EventHandler<InventarListAdapterClickEventArgs> RadioButtonClick;

        void OnRadioButtonClick(InventarListAdapterClickEventArgs args)
        {
            RadioButtonClick?.Invoke(this, args);
        }

        public InventarListAdapter(List<clsInventar> data, Context context)
        {
            this.context = context;
            this.InventarList = data;
        }

        private List<clsInventar> InventarList;

        public override int ItemCount => InventarList.Count;

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {

            View itemLayout = null;
            itemLayout = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.row_taskextended_inventardetails, parent, false);
            itemLayout.SetBackgroundResource(Resource.Drawable.grid_layout_border);

            // Callbacks are passed in info, then radio order; both events fire only while they
            // have subscribers.
            InventarListAdapterViewHolder viewHolderOwner = new InventarListAdapterViewHolder(itemLayout, OnButtonInfoClick, OnRadioButtonClick);

            return viewHolderOwner;
        }
        public override void OnBindViewHolder(RecyclerView.ViewHolder viewHolder, int position)
        {
            clsInventar item = InventarList[position];

            InventarListAdapterViewHolder holder = viewHolder as InventarListAdapterViewHolder;

            holder.textViewBezeichnung.Text = item.Bezeichnung;
            // The count label, " #", then Anzahl; e.g. an Anzahl of 4 gives the label followed by
            // " #4".
            holder.textViewAnzahl.Text = context.GetString(Resource.String.tsk_inventar_Anzahl) + " #" + item.Anzahl;

            // The missing count is parsed with GetIntValue. Only a value above zero appends " #n"
            // to the button's label, so 2 missing shows " #2"; otherwise the label stands alone.
            if (clsFunktionen.GetIntValue(item.AnzahlFehlt) > 0)
            {
                holder.rButtonFehlt.Text = context.GetString(Resource.String.tsk_inventar_Status_FEHLT) + " #" + clsFunktionen.GetIntValue(item.AnzahlFehlt);
            }
            else
            {
                holder.rButtonFehlt.Text = context.GetString(Resource.String.tsk_inventar_Status_FEHLT);
            }

            // Status is compared as a string: "1" to "4" each set an icon, a status text and check
            // one radio button. Any other value, null included, falls to default, which matches
            // "1".
            switch (item.Status)
            {
                case "1":
                    holder.imgStatus.SetImageResource(Resource.Drawable.taskincompleted);
                    holder.textViewStatus.Text = context.GetString(Resource.String.tsk_inventar_Status_OK);
                    holder.rButtonOK.Checked = true;
                    break;
                case "2":
                    holder.imgStatus.SetImageResource(Resource.Drawable.taskabgeschlossen);
                    holder.textViewStatus.Text = context.GetString(Resource.String.tsk_inventar_Status_NOK);
                    holder.rButtonDefekt.Checked = true;
                    break;
                case "3":
                    holder.imgStatus.SetImageResource(Resource.Drawable.taskcanceled);
                    holder.textViewStatus.Text = context.GetString(Resource.String.tsk_inventar_Status_FEHLT);
                    holder.rButtonFehlt.Checked = true;
                    break;
                case "4":
                    holder.imgStatus.SetImageResource(Resource.Drawable.taskabgeschlossen);
                    holder.textViewStatus.Text = context.GetString(Resource.String.tsk_inventar_Status_NichtOK);
                    holder.rButtonNOK.Checked = true;
                    break;
                default:
                    holder.imgStatus.SetImageResource(Resource.Drawable.taskincompleted);
                    holder.textViewStatus.Text = context.GetString(Resource.String.tsk_inventar_Status_OK);
                    holder.rButtonOK.Checked = true;
                    break;
            }
        }
    }
}

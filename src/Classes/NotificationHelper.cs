/*
 * Builds and posts two kinds of notifications: a message about task counts and a fixed message
 * read from notification_retirecard. Each kind has one variant for Android 8 (API 26) and later,
 * which first registers a notification channel and ties the notification to it, and one for older
 * versions, which sets the sound on the notification itself. Each kind posts under its own fixed
 * ID, so a new post replaces the previous notification of that kind instead of adding another.
 * Every notification opens NFCLoginActivity when tapped and is dismissed by that tap.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Media;
using Android.Graphics;
using Android.Net;
using AndroidX.Core.App;
using Java.Lang;
using Android.App;
using WelroTro.Activities;

#pragma warning disable CS0612

namespace WelroTro.Classes
{
    class NotificationHelper : Java.Lang.Object
    {
        /// <summary>
        /// TASK_CHANNEL is both the ID and the visible name of the task channel. FS_CHANNEL is only
        /// the ID, and its channel is named separately when created.
        /// </summary>
        public const string TASK_CHANNEL = "Task Channel";
        /// <summary>
        /// Separate fixed IDs keep the two kinds apart: posting a task notification replaces only
        /// the earlier task notification.
        /// </summary>
        public const int NOTIFY_ID_Tasks = 100;
        public const int NOTIFY_ID_FS = 101;
        public const string FS_CHANNEL = "DriverLicense";

        /// <summary>
        /// Uses NotificationChannel, which exists only from API 26, so this variant must run only
        /// on those versions.
        /// </summary>
        public void NotifyVersion26Tasks(Context context, Resources res, NotificationManager manager, int iAnzahlNeueTasks, int iAnzahlAktueleTasks)
        {
            // The text interleaves three resource strings with the counts. For example, 3 new and
            // 5 current tasks give count1, "3", count2, "5", count3, separated by single spaces.
            string strMessage = context.Resources.GetString(Resource.String.notification_count1) + " " + iAnzahlNeueTasks.ToString() + " " + context.Resources.GetString(Resource.String.notification_count2) + " " + iAnzahlAktueleTasks.ToString() + " " + context.Resources.GetString(Resource.String.notification_count3);
            string name = TASK_CHANNEL;
            NotificationImportance importance = NotificationImportance.Max;
            // Once a channel exists, creating it again with the same ID does not change its
            // importance or sound. The settings here take effect only on first creation.
            NotificationChannel channel = new NotificationChannel(TASK_CHANNEL, name, importance);

            // The sound URI is built from the package's resource path and the raw resource ID, and
            // the channel attaches it with notification audio attributes.
            Android.Net.Uri SoundUri = Android.Net.Uri.Parse("android.resource://eu.welrotro.welrotro/" + Resource.Raw.guitar_2);
            AudioAttributes attributes = new AudioAttributes.Builder().SetContentType(AudioContentType.Unknown).SetUsage(AudioUsageKind.Notification).Build();

            channel.EnableLights(true);
            channel.LockscreenVisibility = NotificationVisibility.Public;
            channel.SetSound(SoundUri, attributes);
            manager.CreateNotificationChannel(channel);

            var intent = new Intent(context, typeof(NFCLoginActivity));
            intent.AddFlags(ActivityFlags.SingleTop);
            // With request code 0 and CancelCurrent, each post cancels the previous PendingIntent
            // for this activity and creates a fresh one.
            PendingIntent intentOpen = PendingIntent.GetActivity(context, 0, intent, PendingIntentFlags.CancelCurrent);

            // The single-argument Builder constructor is marked obsolete, which is why CS0612 is
            // suppressed. SetChannelId must name the channel created above, or Android 8 and later
            // will not show the notification.
            NotificationCompat.Builder notification = new NotificationCompat.Builder(context)
                .SetContentTitle("WelroTro")
                .SetSmallIcon(Resource.Drawable.ic_BigLogo)
                .SetLargeIcon(BitmapFactory.DecodeResource(res, Resource.Drawable.tool))
                .SetTicker(context.Resources.GetString(Resource.String.notification_newtask))
                .SetContentText(strMessage)
                .SetChannelId(TASK_CHANNEL)
                .SetAutoCancel(true)
                .SetContentIntent(intentOpen);

            manager.Notify(NOTIFY_ID_Tasks, notification.Build());
        }

        /// <summary>
        /// Same task message without a channel. The sound is set directly through SetSound, and no
        /// content title is set.
        /// </summary>
        public void NotifyOtherVersionsTasks(Context context, Resources res, NotificationManager manager, int iAnzahlNeueTasks, int iAnzahlAktueleTasks)
        {
            string strMessage = context.Resources.GetString(Resource.String.notification_count1) + " " + iAnzahlNeueTasks.ToString() + " " + context.Resources.GetString(Resource.String.notification_count2) + " " + iAnzahlAktueleTasks.ToString() + " " + context.Resources.GetString(Resource.String.notification_count3);

            var intent = new Intent(context, typeof(NFCLoginActivity));
            intent.AddFlags(ActivityFlags.SingleTop);
            PendingIntent intentOpen = PendingIntent.GetActivity(context, 0, intent, PendingIntentFlags.CancelCurrent);

            Android.Net.Uri SoundUri = Android.Net.Uri.Parse("android.resource://eu.welrotro.welrotro/" + Resource.Raw.guitar_2);

            NotificationCompat.Builder notification = new NotificationCompat.Builder(context)
                 .SetSmallIcon(Resource.Drawable.ic_BigLogo)
                .SetLargeIcon(BitmapFactory.DecodeResource(res, Resource.Drawable.tool))
                .SetTicker(context.Resources.GetString(Resource.String.notification_newtask))
                .SetContentText(strMessage)
                .SetAutoCancel(true)
                .SetSound(SoundUri)
                .SetContentIntent(intentOpen);

            manager.Notify(NOTIFY_ID_Tasks, notification.Build());
        }

        /// <summary>
        /// Posts the fixed retirecard message under NOTIFY_ID_FS on a channel with ID FS_CHANNEL,
        /// leaving any task notification in place.
        /// </summary>
        public void NotifyVersion26FS(Context context, Resources res, NotificationManager manager)
        {
            string message = context.Resources.GetString(Resource.String.notification_retirecard);
            string name = "FS Chanel";
            NotificationImportance importance = NotificationImportance.Max;
            NotificationChannel channel = new NotificationChannel(FS_CHANNEL, name, importance);

            Android.Net.Uri SoundUri = Android.Net.Uri.Parse("android.resource://eu.welrotro.welrotro/" + Resource.Raw.guitar_2);
            AudioAttributes attributes = new AudioAttributes.Builder().SetContentType(AudioContentType.Unknown).SetUsage(AudioUsageKind.Notification).Build();

            channel.EnableLights(true);
            channel.LockscreenVisibility = NotificationVisibility.Public;
            channel.SetSound(SoundUri, attributes);
            manager.CreateNotificationChannel(channel);

            var intent = new Intent(context, typeof(NFCLoginActivity));
            intent.AddFlags(ActivityFlags.SingleTop);
            PendingIntent intentOpen = PendingIntent.GetActivity(context, 0, intent, PendingIntentFlags.CancelCurrent);

            // The ticker reuses the notification_newtask string, while the body comes from
            // notification_retirecard.
            NotificationCompat.Builder notification = new NotificationCompat.Builder(context)
                .SetContentTitle("WelroTro")
                .SetSmallIcon(Resource.Drawable.ic_BigLogo)
                .SetLargeIcon(BitmapFactory.DecodeResource(res, Resource.Drawable.driverlicense))
                .SetTicker(context.Resources.GetString(Resource.String.notification_newtask))
                .SetContentText(message)
                .SetChannelId(FS_CHANNEL)
                .SetAutoCancel(true)
                .SetContentIntent(intentOpen);

            manager.Notify(NOTIFY_ID_FS, notification.Build());
        }

        /// <summary>
        /// Older-version counterpart of NotifyVersion26FS. It creates no channel, sets the sound
        /// directly and uses the driverlicense_small drawable as the large icon.
        /// </summary>
        public void NotifyOtherVersionsFS(Context context, Resources res, NotificationManager manager)
        {
            string message = context.Resources.GetString(Resource.String.notification_retirecard);
            var intent = new Intent(context, typeof(NFCLoginActivity));
            intent.AddFlags(ActivityFlags.SingleTop);
            PendingIntent intentOpen = PendingIntent.GetActivity(context, 0, intent, PendingIntentFlags.CancelCurrent);

            Android.Net.Uri SoundUri = Android.Net.Uri.Parse("android.resource://eu.welrotro.welrotro/" + Resource.Raw.guitar_2);
            NotificationCompat.Builder notification = new NotificationCompat.Builder(context)
                .SetContentTitle("WelroTro")
                .SetSmallIcon(Resource.Drawable.ic_BigLogo)
                .SetLargeIcon(BitmapFactory.DecodeResource(res, Resource.Drawable.driverlicense_small))
                .SetTicker(context.Resources.GetString(Resource.String.notification_newtask))
                .SetContentText(message)
                .SetAutoCancel(true)
                .SetSound(SoundUri)
                .SetContentIntent(intentOpen);

            manager.Notify(NOTIFY_ID_FS, notification.Build());
        }     
    }
}

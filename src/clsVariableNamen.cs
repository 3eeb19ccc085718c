using System;
using Android.Graphics;
using WelroTro.Activities;

namespace WelroTro
{
    /// <summary>
    /// Holds the shared session state as static members. The values stay for the life of the
    /// process and are read by the API wrapper on pool threads without any locking. Unset ints are
    /// 0 and unset strings are null.
    /// </summary>
    public static class clsVariableNamen
    {
        /// <summary>
        /// Static references to activity instances let other code reach the live screens. They keep
        /// those activities alive until they are overwritten or set to null.
        /// </summary>
        public static MessagingListActivity messagingListActivity;
        /// <summary>
        /// Same lifetime rule as messagingListActivity.
        /// </summary>
        public static MessagingTeilnemerListActivity messagingTeilnemerListActivity;
        /// <summary>
        /// Same lifetime rule as messagingListActivity.
        /// </summary>
        public static DriverActionsActivity driverActionsActivity;
        /// <summary>
        /// Same lifetime rule as messagingListActivity.
        /// </summary>
        public static TasksListActivity tasksListActivity;


        /// <summary>
        /// Unternehmen ID.
        /// </summary>
        public static string Company { get; set; }

        /// <summary>
        /// Fahrzeug ID.
        /// </summary>
        public static int VehicleId { get; set; }

        /// <summary>
        /// Fahrzeug Bezeichnung.
        /// </summary>
        public static string VehicleBezeichnung { get; set; }

        /// <summary>
        /// Device Token.
        /// </summary>
        public static string DeviceToken { get; set; }

        /// <summary>        
        /// Fahrer ID.
        /// </summary>
        public static int DriverId { get; set; }

        /// <summary>
        /// Fahrer Vorname.
        /// </summary>
        public static string DriverVorname { get; set; }

        /// <summary>
        /// Fahrer Nachname.
        /// </summary>
        public static string DriverNachname { get; set; }

        /// <summary>
        /// Systembenutzer Kurzform.
        /// </summary>
        public static string SystembenutzerKurzform { get; set; }

        /// <summary>
        /// Systembenutzer Bezeichnung.
        /// </summary>
        public static string SystembenutzerBezeichnung { get; set; }

        /// <summary>
        /// Systembenutzer ID.
        /// </summary>
        public static int SystembenutzerId { get; set; }

        /// <summary>
        /// An Systembenutzer ID.
        /// </summary>
        public static int ToSystembenutzerId { get; set; }

        /// <summary>
        /// An Fahrer ID.
        /// </summary>
        public static int ToDriverId { get; set; }

        /// <summary>
        /// True wenn Dialog vom Fahrer kommt, ansonsten False.
        /// </summary>
        public static bool DriverNachrichten { get; set; }

        /// <summary>
        /// True wenn Dialog von der Dispo kommt, ansonsten False.
        /// </summary>
        public static bool DispoNachrichten { get; set; }


        /// <summary>
        /// Unternehmen ID.
        /// </summary>
        public static int UnternehmenId { get; set; }
        
        /// <summary>
        /// Gruppen ID.
        /// </summary>
        public static int GruppenId { get; set; }

        /// <summary>
        /// NFC TAG Seq. Nr. per API.
        /// </summary>
        public static int NFC_Tag_Seq_Nr_API { get; set; }

        /// <summary>
        /// Outdate, NFC TAG Seq. Nr. per nfcTAG electronic
        /// </summary>
        public static int NFC_Tag_Seq_Nr_nfcTAG { get; set; }

        /// <summary>
        /// True.
        /// </summary>
        public static bool NFC_Tag_Gesperrt { get; set; }

        /// <summary>
        /// Breite.
        /// </summary>
        public static int Breite { get; set; }

        /// <summary>
        /// Höhe.
        /// </summary>
        public static int Höche { get; set; }

        /// <summary>
        /// Scale.
        /// </summary>
        public static int Scale { get; set; }

        /// <summary>
        /// Image.
        /// </summary>
        public static byte[] InventarBild { get; set; }

        /// <summary>
        /// Image.
        /// </summary>
        public static byte[] SendenBild { get; set; }

        /// <summary>
        /// Image.
        /// </summary>
        public static Bitmap SendenBildBitmap { get; set; }

        /// <summary>
        /// Astrata MSISDN.
        /// </summary>
        public static string AstrataMsisdn { get; set; }

        /// <summary>
        /// True wenn Astrata Msisdn im System verbunden ist, sonst False.
        /// </summary>
        public static bool AstrataMsisdnIsConnected { get; set; }

        /// <summary>
        /// Astrata Fahrer ID.
        /// </summary>
        public static string AstrataDriverId { get; set; }

        /// <summary>
        /// Astrata Firmenkarte/Unternehmen ID.
        /// </summary>
        public static string AstrataCompanyId { get; set; }

        /// <summary>
        /// Astratata Fahrkarte ID.
        /// </summary>
        public static string AstrataDriverCardId { get; set; }

        /// <summary>
        /// Astrata Fahrer Name.
        /// </summary>
        public static string AstrataDriverName { get; set; }

        /// <summary>
        /// True wenn Fahrer angemeldet wurde, sonst False.
        /// </summary>
        public static bool AstrataDriverLoggedIn { get; set; }

        /// <summary>
        /// Astrata Datum Zeit.
        /// </summary>
        public static DateTime AstrataDateTimeLastDriverEvent { get; set; }

        /// <summary>
        /// JA/NEIN.
        /// </summary>
        public static string AstrataButtonActive { get; set; }
    }
}

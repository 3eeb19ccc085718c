/*
 * Plain record of one messaging contact; LetzteNachricht is a DateTime that stays at
 * DateTime.MinValue when never set, and Anzahl is a plain int.
 */
using System;
using WelroTro.DataModels;

namespace WelroTro.DataModels
{
    class clsMessagingUser
    {
        public int MessagingUserId { get; set; }
        public string Vorname { get; set; }
        public string Nachname { get; set; }
        public int Driver_ID { get; set; }
        public int Systembenutzer_ID { get; set; }
        public bool FahrerNachrichten { get; set; }
        public bool DispoNachrichten { get; set; }
        public int Anzahl { get; set; }
        public DateTime LetzteNachricht { get; set; }
    }
}

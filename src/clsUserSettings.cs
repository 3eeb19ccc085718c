/*
 * Holds the signed-in user's name, ids, role, company and login data as one sqlite-net row, which
 * DatenbankSupport writes and reads back.
 */
using System;
using SQLite;

namespace WelroTro
{
    public class clsUserSettings
    {
        /// <summary>
        /// Every string starts empty, both ids start at 0 and LastLogin at a fixed early date, so
        /// the default object returned when no row exists has no nulls.
        /// </summary>
        public clsUserSettings()
        {
            Drivername = "";
            Vorname = "";
            Nachname = "";
            DriverId = 0;
            SystemBenutzerId = 0;
            Rolle = "";
            LoginName = "";
            LoginPassword = "";
            Company = "";
            LastLogin = new DateTime(2000, 1, 1);
        }

        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public string Nachname { get; set; }
        public string Vorname { get; set; }
        public string Drivername { get; set; }

        public int DriverId { get; set; }
        public int SystemBenutzerId { get; set; }

        public string Rolle { get; set; }


        public string LoginName { get; set; }
        public string LoginPassword { get; set; }
        public string Company { get; set; }

        public DateTime LastLogin { get; set; }


    }
}

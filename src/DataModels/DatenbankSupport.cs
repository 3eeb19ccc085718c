/*
 * Stores the user settings and the application settings in a local SQLite file through sqlite-net,
 * each kind in its own table. Every method opens its own short-lived connection and disposes it on
 * return, so no connection state is shared between calls. CreateTables must have run before any
 * other method, because both the raw SELECT statements and the typed calls need the tables to
 * exist. The insert methods clear their table first, which keeps each table at no more than one
 * row.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using WelroTro.DataModels;
using Android.Content;
using Android.Provider;
using Android.Net;
using SQLite;

namespace WelroTro.DataModels
{
    class DatenbankSupport
    {
        /// <summary>
        /// Set once by the constructor to WelroTro.db inside the app's personal folder; every
        /// connection opens this file.
        /// </summary>
        internal string DatabasePath = "";

        public DatenbankSupport()
        {
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            this.DatabasePath = System.IO.Path.Combine(folder, "WelroTro.db");
        }

        internal void UserSettingsInsert(clsUserSettings objUser)
        {
            // Deleting first keeps the table at one row; the delete and the insert run on separate
            // connections, not in one transaction.
            this.UserDeleteAll();

            using SQLiteConnection db = new SQLiteConnection(this.DatabasePath, true);
            // Every connection passes true for storeDateTimeAsTicks, so stored dates are read back
            // the same way; AutoIncrement assigns Id on insert.
            db.Insert(objUser);
        }
        internal void UserSettingsUpdate(clsUserSettings objUser)
        {
            using SQLiteConnection db = new SQLiteConnection(this.DatabasePath, true);
            // Update matches on the primary key Id, so objUser should come from
            // UserSettingsGetUser; the count of affected rows is discarded.
            db.Update(objUser);
        }
        internal int UserSettingsCount()
        {
            using SQLiteConnection db = new SQLiteConnection(this.DatabasePath, true);
            List<clsUserSettings> list = new List<clsUserSettings>();

            // The table name equals the class name because no Table attribute renames it, so
            // renaming clsUserSettings breaks these raw queries. All rows are loaded only to count
            // them.
            list = db.Query<clsUserSettings>("SELECT * from clsUserSettings");

            return list.Count;
        }
        internal List<clsUserSettings> UserSettingsGetUser()
        {
            using SQLiteConnection db = new SQLiteConnection(this.DatabasePath, true);
            List<clsUserSettings> objUser = new List<clsUserSettings>();

            objUser = db.Query<clsUserSettings>("SELECT * from clsUserSettings");

            // Returns null rather than an empty list when there is no row, so callers must check
            // for null.
            if (objUser.Count > 0)
            {
                return objUser;
            }
            else
            {
                return null;
            }
        }
        internal void UserDeleteAll()
        {
            using SQLiteConnection db = new SQLiteConnection(this.DatabasePath, true);
            db.DeleteAll<clsUserSettings>();
        }

        internal void ApplicationSettingsInsert(clsApplicationSettings obj)
        {
            // Follows the same single-row rule as UserSettingsInsert.
            this.ApplicationSettingsDeleteAll();

            using SQLiteConnection db = new SQLiteConnection(this.DatabasePath, true);
            db.Insert(obj);
        }
        internal void ApplicationSettingsUpdate(clsApplicationSettings obj)
        {
            using SQLiteConnection db = new SQLiteConnection(this.DatabasePath, true);
            db.Update(obj);
        }
        internal int ApplicationSettingsCount()
        {
            using SQLiteConnection db = new SQLiteConnection(this.DatabasePath, true);
            List<clsApplicationSettings> list = new List<clsApplicationSettings>();

            list = db.Query<clsApplicationSettings>("SELECT * from clsApplicationSettings");

            return list.Count;
        }
        internal List<clsApplicationSettings> ApplicationSettingsGetData()
        {
            using SQLiteConnection db = new SQLiteConnection(this.DatabasePath, true);
            List<clsApplicationSettings> obj = new List<clsApplicationSettings>();

            obj = db.Query<clsApplicationSettings>("SELECT * from clsApplicationSettings");

            if (obj.Count > 0)
            {
                return obj;
            }
            else
            {
                return null;
            }
        }

        internal void ApplicationSettingsDeleteAll()
        {
            using SQLiteConnection db = new SQLiteConnection(this.DatabasePath, true);
            db.DeleteAll<clsApplicationSettings>();
        }

        /// <summary>
        /// CreateTable creates a missing table and adds columns for newly added properties, so this
        /// can be called on every start.
        /// </summary>
        internal void CreateTables()
        {
            CreateTblUsers();
            CreateTblApplicationSettings();
        }

        void CreateTblUsers()
        {
            // Exceptions are swallowed, so a failure on one table does not stop the other; it only
            // shows later, when a query hits the missing table.
            try
            {
                using SQLiteConnection db = new SQLiteConnection(this.DatabasePath, true);
                db.CreateTable<clsUserSettings>();
            }
            catch { }
        }
        void CreateTblApplicationSettings()
        {
            try
            {
                using SQLiteConnection db = new SQLiteConnection(this.DatabasePath, true);
                db.CreateTable<clsApplicationSettings>();
            }
            catch { }
        }
    }
}

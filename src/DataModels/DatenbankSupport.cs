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
        internal string DatabasePath = "";

        public DatenbankSupport()
        {
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            this.DatabasePath = System.IO.Path.Combine(folder, "WelroTro.db");
        }

        internal void UserSettingsInsert(clsUserSettings objUser)
        {
            this.UserDeleteAll();

            SQLiteConnection db = new SQLiteConnection(this.DatabasePath, true);
            db.Insert(objUser);
        }
        internal void UserSettingsUpdate(clsUserSettings objUser)
        {
            SQLiteConnection db = new SQLiteConnection(this.DatabasePath, true);
            db.Update(objUser);
        }
        internal int UserSettingsCount()
        {
            SQLiteConnection db = new SQLiteConnection(this.DatabasePath, true);
            List<clsUserSettings> list = new List<clsUserSettings>();

            list = db.Query<clsUserSettings>("SELECT * from clsUserSettings");

            return list.Count;
        }
        internal List<clsUserSettings> UserSettingsGetUser()
        {
            SQLiteConnection db = new SQLiteConnection(this.DatabasePath, true);
            List<clsUserSettings> objUser = new List<clsUserSettings>();

            objUser = db.Query<clsUserSettings>("SELECT * from clsUserSettings");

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
            SQLiteConnection db = new SQLiteConnection(this.DatabasePath, true);
            db.DeleteAll<clsUserSettings>();
        }

        internal void ApplicationSettingsInsert(clsApplicationSettings obj)
        {
            this.UserDeleteAll();

            SQLiteConnection db = new SQLiteConnection(this.DatabasePath, true);
            db.Insert(obj);
        }
        internal void ApplicationSettingsUpdate(clsApplicationSettings obj)
        {
            SQLiteConnection db = new SQLiteConnection(this.DatabasePath, true);
            db.Update(obj);
        }
        internal int ApplicationSettingsCount()
        {
            SQLiteConnection db = new SQLiteConnection(this.DatabasePath, true);
            List<clsApplicationSettings> list = new List<clsApplicationSettings>();

            list = db.Query<clsApplicationSettings>("SELECT * from clsApplicationSettings");

            return list.Count;
        }
        internal List<clsApplicationSettings> ApplicationSettingsGetData()
        {
            SQLiteConnection db = new SQLiteConnection(this.DatabasePath, true);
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
            SQLiteConnection db = new SQLiteConnection(this.DatabasePath, true);
            db.DeleteAll<clsApplicationSettings>();
        }

        internal void CreateTables()
        {
            CreateTblUsers();
            CreateTblApplicationSettings();
        }

        void CreateTblUsers()
        {
            try
            {
                SQLiteConnection db = new SQLiteConnection(this.DatabasePath, true);
                db.CreateTable<clsUserSettings>();
            }
            catch { }
        }
        void CreateTblApplicationSettings()
        {
            try
            {
                SQLiteConnection db = new SQLiteConnection(this.DatabasePath, true);
                db.CreateTable<clsApplicationSettings>();
            }
            catch { }
        }
    }
}

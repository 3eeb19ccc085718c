/*
 * Keeps one row of user settings and one row of application settings in a SQLite file in the app's
 * personal folder, using the sqlite-net library. The Create methods make the tables and swallow
 * their errors, while the insert and delete methods let errors pass to the caller. Each insert
 * replaces the whole table by deleting every row and then adding the new one. Each getter reads
 * the first row or falls back to a new default object. User settings and app settings follow the
 * same pattern on separate tables.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Database.Sqlite;
using Android.OS;
using SQLite;
using WelroTro.DataModels;
using Newtonsoft.Json;
using Android.Net;
using Android.Content.PM;
using Android.App;

namespace WelroTro
{
    /// <summary>
    /// Stores a single current user record and a single application settings record in one SQLite
    /// file. Each call opens its own connection to that file and closes it when done.
    /// </summary>
    public static class DatenbankSupport
    {
        /// <summary>
        /// db_path is built once from these two fields when the class loads, so every method works
        /// on the same file.
        /// </summary>
        static string db_name = "WelroTro.sqlite";
        static string folderPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
        static string db_path = System.IO.Path.Combine(folderPath, db_name);


        /// <summary>
        /// A second connection to the same file deletes all rows before this connection inserts, so
        /// the table ends up holding only objUser; if the table is missing, the delete throws
        /// before anything is inserted.
        /// </summary>
        internal static void UserSettingsInsert(clsUserSettings objUser)
        {
            using SQLiteConnection objSQLCon = new SQLiteConnection(db_path);
            UserSettingsDeleteAll();
            objSQLCon.Insert(objUser);
        }


        internal static clsUserSettings UserSettingsGetUser()
        {
            clsUserSettings objUser = new clsUserSettings();
            List<clsUserSettings> listObj = new List<clsUserSettings>();
            using SQLiteConnection objSQLCon = new SQLiteConnection(db_path);

            // A failed query, such as one on a missing table, and an empty table both return the
            // constructor's default object, so callers cannot tell these cases apart.
            try
            {
                listObj = objSQLCon.Query<clsUserSettings>($"SELECT * from clsUserSettings");
            }
            catch
            {
                return objUser;
            }

            if (listObj.Count > 0)
            {
                return listObj[0];
            }
            else
            {
                return objUser;
            }
        }


        internal static void UserSettingsDeleteAll()
        {
            using SQLiteConnection objSQLCon = new SQLiteConnection(db_path);
            objSQLCon.DeleteAll<clsUserSettings>();
        }


        internal static void CreateTblUsersSettings()
        {
            // Errors from opening the file or creating the table are discarded, so a failure only
            // shows up later, when an insert or delete throws.
            try
            {
                using SQLiteConnection objSqlCon = new SQLiteConnection(db_path);
                objSqlCon.CreateTable<clsUserSettings>();
            }
            catch
            {

            }
        }






        internal static void AppSettingsInsert(clsApplicationSettings obj)
        {
            using SQLiteConnection objSQLCon = new SQLiteConnection(db_path);
            AppSettingsDeleteAll();
            objSQLCon.Insert(obj);
        }


        internal static clsApplicationSettings AppSettingsGetSettings()
        {
            clsApplicationSettings obj = new clsApplicationSettings();
            List<clsApplicationSettings> listObj = new List<clsApplicationSettings>();
            using SQLiteConnection objSQLCon = new SQLiteConnection(db_path);

            try
            {
                listObj = objSQLCon.Query<clsApplicationSettings>($"SELECT * from clsApplicationSettings");
            }
            catch
            {
                return obj;
            }

            if (listObj.Count > 0)
            {
                return listObj[0];
            }
            else
            {
                return obj;
            }
        }


        internal static void AppSettingsDeleteAll()
        {
            using SQLiteConnection objSQLCon = new SQLiteConnection(db_path);
            objSQLCon.DeleteAll<clsApplicationSettings>();
        }


        internal static void CreateTblAppSettings()
        {
            try
            {
                using SQLiteConnection objSqlCon = new SQLiteConnection(db_path);
                objSqlCon.CreateTable<clsApplicationSettings>();
            }
            catch
            {

            }
        }



    }

}

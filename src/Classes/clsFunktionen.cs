/*
 * Static helpers for handling data from the web service and a few device functions. The Get…Value
 * methods convert loosely typed values to numbers or booleans and return fixed fallback results
 * instead of throwing. GetListe maps XML records onto objects by reflection, and DokumentAnzeigen
 * writes a received document to the app folder and opens a viewer. Other helpers read a camera
 * result as JPEG bytes, return the last known GPS location, and convert dp to pixels. A shared
 * NumberFormatInfo set up in the static constructor makes GetDoubleValue accept '.' regardless of
 * the device culture.
 */
using Android.Util;
using System;
using System.Collections.Generic;
using System.Xml;

namespace WelroTro.Classes
{
    public static class clsFunktionen
    {
        /// <summary>
        /// Culture-neutral number format with '.' as decimal separator. The static constructor sets
        /// it before any member of the class is first used.
        /// </summary>
        private static System.Globalization.NumberFormatInfo provider = new System.Globalization.NumberFormatInfo();

        static clsFunktionen()
        {
            provider.NumberDecimalSeparator = ".";
        }

        internal static TimeSpan GetTimeSpanFromHourString(string Value)
        {
            // Expects "<hours>h<minutes>". For example, "8h30" splits into "8" and "30" and gives
            // 8:30, while "8h" gives 8:00. Text with no 'h' or with more than one gives a zero
            // TimeSpan, and non-numeric parts make Convert.ToInt32 throw.
            string[] strSplit = Value.Split('h');
            TimeSpan tsRet = new TimeSpan(0);

            if (strSplit.Length != 2)
                return tsRet;


            int iHour = Convert.ToInt32(strSplit[0]);
            int iMin = strSplit[1] == "" ? 0 : Convert.ToInt32(strSplit[1]);
            // TimeSpan carries minutes over into hours, so "1h90" gives 2:30.
            tsRet = new TimeSpan(iHour, iMin, 0);

            return tsRet;
        }

        /// <summary>
        /// Liest eine Liste des Webservice (ein Element je Datensatz, ein Element je Eigenschaft) in Objekte der Klasse T
        /// </summary>
        internal static List<T> GetListe<T>(XmlElement xmlElement) where T : new()
        {
            // A null element yields an empty list rather than null.
            List<T> liste = new List<T>();

            if (xmlElement != null)
            {
                foreach (XmlNode xmlNode in xmlElement.ChildNodes)
                {
                    T obj = new T();
                    foreach (XmlNode xmlNodeData in xmlNode.ChildNodes)
                    {
                        // Child element names must match public property names exactly, including
                        // case. Elements with no matching property are skipped.
                        var property = typeof(T).GetProperty(xmlNodeData.Name);
                        if (property != null)
                        {
                            // byte[] properties are read from Base64. Everything else goes through
                            // ChangeType with the invariant culture, so decimals must use '.'. One
                            // unconvertible value throws and aborts the whole list.
                            property.SetValue(obj, property.PropertyType == typeof(byte[]) ? Convert.FromBase64String(xmlNodeData.InnerText) : Convert.ChangeType(xmlNodeData.InnerText, property.PropertyType, System.Globalization.CultureInfo.InvariantCulture));
                        }
                    }
                    // Every record element produces an object, even if none of its children
                    // matched, in which case all its properties keep their defaults.
                    liste.Add(obj);
                }
            }

            return liste;
        }

        /// <summary>
        /// Schreibt ein Dokument des Webservice (Dateiname, Dateityp, Daten) in den Ordner der App und übergibt es über den FileProvider einem Betrachter
        /// </summary>
        /// <returns>False, wenn die Antwort kein Dokument mit Daten ist</returns>
        internal static bool DokumentAnzeigen(Android.Content.Context context, XmlElement xmlElement)
        {
            // Requires a root named "Dokument" with non-empty "Daten". After this check,
            // "Dateiname" and "Dateityp" are read without a null check, so a missing one makes
            // .InnerText throw.
            if (xmlElement == null || xmlElement.Name != "Dokument" || xmlElement["Daten"] == null || xmlElement["Daten"].InnerText == "")
            {
                return false;
            }

            // Writes into the app's personal folder under the name sent by the service.
            // WriteAllBytes replaces an existing file of the same name.
            string strPfad = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), xmlElement["Dateiname"].InnerText);
            System.IO.File.WriteAllBytes(strPfad, Convert.FromBase64String(xmlElement["Daten"].InnerText));

            Android.Content.Intent intent = new Android.Content.Intent(Android.Content.Intent.ActionView);
            // The authority is the package name plus ".fileprovider" and must match a FileProvider
            // declared for the app that covers this folder. Dateityp "pdf" maps to
            // application/pdf, and any other value is opened as image/jpeg.
            intent.SetDataAndType(AndroidX.Core.Content.FileProvider.GetUriForFile(context, context.PackageName + ".fileprovider", new Java.IO.File(strPfad)), xmlElement["Dateityp"].InnerText == "pdf" ? "application/pdf" : "image/jpeg");
            // The viewer gets read access to the content URI only through this flag.
            intent.AddFlags(Android.Content.ActivityFlags.GrantReadUriPermission);
            context.StartActivity(intent);
            return true;
        }

        /// <summary>
        /// Das Foto einer Aufnahme mit MediaStore.ActionImageCapture (ohne EXTRA_OUTPUT): Android gibt es als Bitmap im Extra "data"
        /// </summary>
        /// <returns>Das Foto als JPEG, null ohne Foto</returns>
        internal static byte[] GetKameraFoto(Android.Content.Intent data)
        {
            // A null intent or a missing "data" extra both end in null.
            Android.Graphics.Bitmap bitmap = data?.GetParcelableExtra("data") as Android.Graphics.Bitmap;
            if (bitmap == null)
            {
                return null;
            }

            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                // Quality 100 is the highest JPEG quality. The bytes are copied out with ToArray
                // before the stream is disposed.
                bitmap.Compress(Android.Graphics.Bitmap.CompressFormat.Jpeg, 100, ms);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Der letzte bekannte Standort des Geräts. Ab Android 6 nur mit der Berechtigung ACCESS_FINE_LOCATION: fehlt sie, wird danach gefragt
        /// </summary>
        /// <returns>Null ohne bekannten Standort oder ohne Berechtigung</returns>
        internal static Android.Locations.Location GetStandort(Android.App.Activity activity)
        {
            // From API 23 on, a missing permission triggers a request with code 0 and an immediate
            // null. The answer arrives later through the activity's permission callback, so the
            // caller must ask again after it is granted.
            if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.M && activity.CheckSelfPermission(Android.Manifest.Permission.AccessFineLocation) != Android.Content.PM.Permission.Granted)
            {
                activity.RequestPermissions(new[] { Android.Manifest.Permission.AccessFineLocation }, 0);
                return null;
            }

            // Returns only the GPS provider's cached fix without requesting a new one, so this is
            // null when GPS has no stored location.
            return ((Android.Locations.LocationManager)activity.GetSystemService(Android.Content.Context.LocationService)).GetLastKnownLocation(Android.Locations.LocationManager.GpsProvider);
        }

        /// <summary>
        /// An empty string or non-numeric text gives -1, and "42" gives 42. A null string passes
        /// the check, and Convert.ToInt32 turns it into 0. A real "-1" cannot be told apart from a
        /// failure.
        /// </summary>
        internal static int GetIntValue(string s)
        {
            int iRet = 0;

            try
            {
                if (s != "")
                    iRet = Convert.ToInt32(s);
                else
                    iRet = -1;
            }
            catch
            {
                iRet = -1;
            }

            return iRet;
        }

        /// <summary>
        /// Same as the one-argument version, but empty and unparsable input give iInitialValue.
        /// Null still converts to 0.
        /// </summary>
        internal static int GetIntValue(string s, int iInitialValue)
        {
            int iRet = 0;

            try
            {
                if (s != "")
                    iRet = Convert.ToInt32(s);
                else
                    iRet = iInitialValue;
            }
            catch
            {
                iRet = iInitialValue;
            }

            return iRet;
        }

        /// <summary>
        /// Null or empty gives 0, and a value that cannot be converted gives -1. A double is
        /// rounded to the nearest integer, ties to even, so 3.7 gives 4 and 2.5 gives 2.
        /// </summary>
        internal static int GetIntValue(object s)
        {
            int iRet = 0;

            try
            {
                if ((s != null) && (s.ToString() != ""))
                    iRet = Convert.ToInt32(s);
                else
                    iRet = 0;
            }
            catch
            {
                iRet = -1;
            }

            return iRet;
        }

        /// <summary>
        /// Same rule as the object version of GetIntValue, with a 64-bit result: null or empty
        /// gives 0, and a failed conversion gives -1.
        /// </summary>
        internal static long GetInt64Value(object s)
        {
            long iRet = 0;

            try
            {
                if ((s != null) && (s.ToString() != ""))
                    iRet = Convert.ToInt64(s);
                else
                    iRet = 0;
            }
            catch
            {
                iRet = -1;
            }

            return iRet;
        }

        /// <summary>
        /// On a string, ToString returns the string itself, so this behaves exactly like the object
        /// overload.
        /// </summary>
        internal static long GetInt64Value(string s)
        {
            long iRet = 0;

            try
            {
                if ((s != null) && (s.ToString() != ""))
                    iRet = Convert.ToInt64(s);
                else
                    iRet = 0;
            }
            catch
            {
                iRet = -1;
            }

            return iRet;
        }

        /// <summary>
        /// Commas become dots before parsing with the shared provider, so "3,5" and "3.5" both give
        /// 3.5. "1.234,5" becomes "1.234.5", fails and gives -1. Null throws inside the try and
        /// also gives -1.
        /// </summary>
        internal static double GetDoubleValue(object s)
        {
            double iRet = 0;

            try
            {
                if (s.ToString() != "")
                    iRet = Convert.ToDouble(s.ToString().Replace(",", "."), provider);
                else
                    iRet = 0;
            }
            catch
            {
                iRet = -1;
            }

            return iRet;
        }

        /// <summary>
        /// Unlike GetDoubleValue, this parses with the current culture and does not replace commas.
        /// Every failure, including null, gives 0.
        /// </summary>
        internal static double GetDoubleValueZero(object s)
        {
            double iRet = 0;

            try
            {
                if (s.ToString() != "")
                    iRet = Convert.ToDouble(s);
                else
                    iRet = 0;
            }
            catch
            {
                iRet = 0;
            }

            return iRet;
        }

        /// <summary>
        /// "1" or "true" in any letter case gives true. Everything else gives false, including
        /// null, whose exception is caught.
        /// </summary>
        internal static bool GetBoolValue(object s)
        {
            bool bRet = false;

            try
            {
                if ((s.ToString() == "1") || (s.ToString().ToUpper() == "TRUE"))
                    bRet = true;
                else
                    bRet = false;
            }
            catch
            {
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Scales by the horizontal physical dpi relative to 160 (medium density) and rounds. For
        /// example, at Xdpi 320, 10 dp gives 20 px.
        /// </summary>
        internal static int GetPixel(int dp)
        {
            DisplayMetrics displayMetrics = Android.App.Application.Context.Resources.DisplayMetrics;
            int px = (int)Math.Round(dp * (displayMetrics.Xdpi / (float)Android.Util.DisplayMetricsDensity.Medium));
            return px;
        }
    }

}

using System.Threading.Tasks;
using System;
using System.Xml;
using WelroTro.WelroTroAPI;
using WelroTro.DataModels;

namespace WelroTro
{
    // Hier sind alle Webservice mit Rückgabetyp von WelroTroAPI.api Klasse anlegen!
    public class clsWelroTroApi
    {
        public string strEndpoint = Environment.GetEnvironmentVariable("WELROTRO_ENDPOINT") ?? "";
        /// <summary>
        /// This one proxy instance is shared by every method of this wrapper, so calls started in
        /// parallel go through the same object.
        /// </summary>
        public api api = new api();

        public clsWelroTroApi()
        {
            if (strEndpoint != "")
            {
                api.Url = strEndpoint;
            }
        }



        #region Schadensmeldung API

        /// <summary>
        /// Sendet eine Schadensmeldung mit Bild, Beschreibung zum Server
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="iVehicleId">Fahrzeug ID</param>
        /// <param name="iEqupmentID">Inventar ID</param>
        /// <param name="iDriverID">Fahrer ID</param>
        /// <param name="imgArray">Bild</param>
        /// <param name="strBeschreibung">Beschreibung</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<bool> SchadenMelden(string strCompany, int iVehicleId, int iEqupmentID, int iDriverID, clsBitmap[] imgArray, string strBeschreibung)
        {

            // Stays false if the call throws, so "not sent" and "request failed" look the same to
            // the caller.
            bool ret = false;

            // The proxy call blocks, so it runs on a pool thread to keep the UI thread free while
            // the image is uploaded.
            await Task.Run(() =>
            {
                try
                {

                    // The proxy takes the description before the image array, unlike this method's
                    // own parameter order.
                    ret = api.SchadenMelden(strCompany, iVehicleId, iEqupmentID, iDriverID, strBeschreibung, imgArray);

                }
                catch (Exception)
                {

                }
            });

            return ret;
        }


        /// <summary>
        /// Sendet eine Schadensmeldung mit Systembenutzer ID, Bild, Beschreibung zum Server
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="iVehicleId">Fahrzeug ID</param>
        /// <param name="iEqupmentID">Inventar ID</param>
        /// <param name="iDriverID">Fahrer ID</param>
        /// <param name="imgArray">Bild</param>
        /// <param name="strBeschreibung">Beschreibung</param>
        /// <param name="iSystembenutzerID">Systembenutzer ID</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<bool> SchadenMeldenMitSystembenuter(string strCompany, int iVehicleId, int iEqupmentID, int iDriverID, clsBitmap[] imgArray, string strBeschreibung, int iSystembenutzerID)
        {

            // Stays false when the call throws, just like SchadenMelden.
            bool ret = false;

            await Task.Run(() =>
            {
                try
                {

                    // Same as SchadenMelden but also sends the system user ID. The description
                    // again goes before the image array.
                    ret = api.SchadenMeldenMitSystembenuter(strCompany, iVehicleId, iEqupmentID, iDriverID, strBeschreibung, imgArray, iSystembenutzerID);

                }
                catch (Exception)
                {

                }
            });

            return ret;
        }


        /// <summary>
        /// Holt die Anzahl der bereits gemeldete Schäden eines Fahrzeugs
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="iVehicleID">Fahrzeug ID</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<Int32> GetAnzahlSchadenmeldungen(string strCompany, int iVehicleID)
        {
            // A failed call returns 0, which the caller cannot tell apart from a vehicle with no
            // reported damage.
            Int32 ret = 0;

            await Task.Run(() =>
            {
                try
                {
                    // The lambda writes ret, and the value is read only after the await, so the
                    // caller sees the result of the pool thread.
                    ret = api.GetAntzahlSchadensmeldungn(strCompany, iVehicleID);
                }
                catch (Exception)
                {
                }
            });


            return ret;
        }


        /// <summary>
        /// Holt eine Liste der Schadensmeldungen eines bestimmten Fahrzeugs
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="iVehicleID">Fahrzeug ID</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<XmlElement> GetBekannteSchaedenList(string strCompany, int iVehicleID)
        {
            // Null means either the call failed or the server sent no element. Callers must check
            // for null before reading nodes.
            XmlElement ret = null;

            await Task.Run(() =>
            {
                try
                {
                    // The returned element is passed straight through without any parsing here.
                    ret = api.GetSchadensmeldungen(strCompany, iVehicleID);

                }
                catch
                {

                }
            });


            return ret;
        }
        #endregion

        #region Abwesenheitsantrag API
        /// <summary>
        /// Schickt eine Abwesenheitsantrag zum Server
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="iDriverId">Fahrer ID</param>
        /// <param name="strGrund">Grund der Abwesenheit</param>
        /// <param name="dtVon">Abwesenheitsstartzeitpunkt</param>
        /// <param name="dtBis">Abwesenheitsendzeitpunkt</param>
        /// <param name="iAbwesenheitsArt">Abwesenheitsart</param>
        /// <param name="krankenmeldungByteArray">Image</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<bool> AbwesenheitsAntrag(string strCompany, int iDriverId, string strGrund, DateTime dtVon, DateTime dtBis, int iAbwesenheitsArt, byte[] krankenmeldungByteArray)
        {

            // A failed upload and a refused request both come back as false.
            bool ret = false;

            await Task.Run(() =>
            {
                try
                {

                    // The sick-note bytes are passed unchanged. Whether null or an empty array is
                    // accepted depends on the server.
                    ret = api.AbwesenheitBeantragen(strCompany, iDriverId, strGrund, dtVon, dtBis, iAbwesenheitsArt, krankenmeldungByteArray);

                }
                catch
                {

                }
            });

            return ret;
        }


        /// <summary>
        /// Holt eine Liste alle Urlaub eines bestimmten Fahrers
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="iDriverId">Fahrer ID</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<XmlElement> GetUrlaubsList(string strCompany, int iDriverId)
        {
            // Null on any failure, so the caller has to handle a missing list.
            XmlElement ret = null;

            await Task.Run(() =>
            {
                try
                {
                    ret = api.GetUrlaubsList(strCompany, iDriverId);

                }
                catch
                {

                }
            });


            return ret;
        }


        /// <summary>
        /// Holt eine Liste alle Krankeit Meldungen eines Fahrers
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="iDriverId">Fahrer ID</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<XmlElement> GetKrankheitsList(string strCompany, int iDriverId)
        {
            // Null on any failure, so the caller has to handle a missing list.
            XmlElement ret = null;

            await Task.Run(() =>
            {
                try
                {
                    ret = api.GetKrankheitsList(strCompany, iDriverId);

                }
                catch
                {

                }
            });


            return ret;
        }

        /// <summary>
        /// Hochläd ein Krankheitfoto
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="iAbwesenheitId">Abwesenheit ID</param>
        /// <param name="krankenmeldungByteArray">Bild</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<bool> UpdateKrankheitFoto(string strCompany, int iAbwesenheitId, byte[] krankenmeldungByteArray)
        {
            // False if the call throws.
            bool ret = false;

            await Task.Run(() =>
            {
                try
                {
                    // Replaces the photo for an existing absence record, identified by its absence
                    // ID.
                    ret = api.UpdateKrankheitFoto(strCompany, iAbwesenheitId, krankenmeldungByteArray);

                }
                catch
                {

                }
            });


            return ret;
        }

        /// <summary>
        /// Storniert ein Urlaub
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="iAbwesenheitId">Abwesenheit ID</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<int> UrlaubStornieren(string strCompany, int iAbwesenheitId)
        {
            // 0 is returned both when the server answers 0 and when the call throws, so a 0 result
            // does not prove the server was reached.
            int ret = 0;

            await Task.Run(() =>
            {
                try
                {
                    // The server's int result is passed through unchanged. Its meaning is set by
                    // the server.
                    ret = api.UrlaubStorno(strCompany, iAbwesenheitId);

                }
                catch
                {

                }
            });


            return ret;
        }

        /// <summary>
        /// Holt ein XML Element mit Bild eines Ulraubsdokuments
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="iAbwesenheitId">Abwesenheit ID</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<XmlElement> GetUrlaubDokument(string strCompany, int iAbwesenheitId)
        {
            // Null on failure. Callers must not assume an image node exists.
            XmlElement ret = null;

            await Task.Run(() =>
            {
                try
                {
                    ret = api.GetUrlaubDokument(strCompany, iAbwesenheitId);

                }
                catch
                {

                }
            });


            return ret;
        }
        #endregion

        #region AstrataLoginAPI
        /// <summary>
        /// Überprüf ob ein MSISDN für Astrata berechtigt ist
        /// </summary>
        /// <param name="strMSISDN">MSISDN</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<XmlElement> CheckForAstrataLogIn(string strMSISDN)
        {
            // Null covers both an unknown MSISDN and a failed request.
            XmlElement ret = null;

            await Task.Run(() =>
            {
                try
                {
                    // Only the MSISDN is sent. No company is passed on this call.
                    ret = api.CheckForAstrataLogIn(strMSISDN);

                }
                catch
                {

                }
            });


            return ret;
        }


        /// <summary>
        /// Überprüf ob ein Fahrer und eine Personalnummer für Astrata berechtigt ist
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="strPersonalNummer">Personalnummer</param>
        /// <param name="strFahrerkartenNummer">Karten Nummer</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<XmlElement> CheckDriverForAstrataLogIn(string strCompany, string strPersonalNummer, string strFahrerkartenNummer)
        {
            // Null on failure or refusal, as with CheckForAstrataLogIn.
            XmlElement ret = null;

            await Task.Run(() =>
            {
                try
                {
                    ret = api.CheckDriverForAstrataLogIn(strCompany, strPersonalNummer, strFahrerkartenNummer);

                }
                catch
                {

                }
            });


            return ret;
        }
        #endregion

        #region ZeiterfassungAPI
        /// <summary>
        /// Holt Zeiterfassungsliste für ein Fahrer
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="iDriverId">Fahrer ID</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<XmlElement> GetZeiterfassungList(string strCompany, int iDriverId)
        {
            // Null on any failure.
            XmlElement ret = null;

            await Task.Run(() =>
            {
                try
                {
                    ret = api.GetZeiterfassungList(strCompany, iDriverId);

                }
                catch
                {

                }
            });


            return ret;
        }
        #endregion

        #region Driver API
        /// <summary>
        /// Überprüf ob ein Fahrer abgemeldet wurde
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="iDriverId">Fahrer ID</param>
        /// <param name="iSystembenutzerId">Systembenutzer ID</param>
        /// <returns></returns>
        public bool CheckAppBerechtigung(string strCompany, int iDriverId, int iSystembenutzerId)
        {


            // Stays false if the call throws, so a network error reads as "false" to the caller.
            bool ret = false;

            // Unlike the other methods, this one is synchronous and blocks the calling thread for
            // the whole network round trip. Do not call it from the UI thread.
            try
            {


                // The server method name carries a trailing 2. It is called with driver and system
                // user IDs together.
                ret = api.CheckFahrerSystenbenuterAbgemeldet2(strCompany, iDriverId, iSystembenutzerId);
             
            }
            catch (Exception)
            {

            }

            return ret;
        }
        #endregion

        #region Vehicle API

        #endregion

        #region Task API
        /// <summary>
        /// Hole ein XML Element mit Dokument ID
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="iId">Dokumenten ID</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<XmlElement> GetDokument(string strCompany, long iId)
        {
            // Null on failure. The ID is a long here, while driver and vehicle IDs are ints.
            XmlElement ret = null;

            await Task.Run(() =>
            {
                try
                {
                    // Gets one task document by its ID.
                    ret = api.GetDokument(strCompany, iId);

                }
                catch
                {

                }
            });


            return ret;
        }


        /// <summary>
        /// Markiert ein Task Dokument als Geöffnet
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="iDokumentId">Dokument ID</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<bool> SetTaskDokumentStatusGeoefnet(string strCompany, long iDokumentId)
        {
            // False if the call throws.
            bool ret = false;

            await Task.Run(() =>
            {
                try
                {
                    ret = api.SetTaskDokumentStatusGeoefnet(strCompany, iDokumentId);

                }
                catch (Exception)
                {

                }
            });

            return ret;
        }

        /// <summary>
        /// Markiert ein Task Dokument als Gelesen
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="iDokumentId">Dokument ID</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<bool> SetTaskDokumentStatusGelesen(string strCompany, long iDokumentId)
        {
            // False if the call throws.
            bool ret = false;

            await Task.Run(() =>
            {
                try
                {
                    ret = api.SetTaskDokumentStatusGelesen(strCompany, iDokumentId);

                }
                catch (Exception)
                {

                }
            });

            return ret;
        }

        /// <summary>
        /// Markiert ein allgemeines Dokument als Geöffnet
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="iDokumentId">Dokument ID</param>
        /// <param name="iDriverId">Fahrer ID</param>
        /// <param name="iVehicleId">Fahrzeug ID</param>
        /// <param name="iSystembenutzer">Systembenutzer ID</param>
        /// <returns></returns>
        public  async System.Threading.Tasks.Task<bool> SetDokumentAllgemeinStatusGeoefnet(string strCompany, long iDokumentId, int iDriverId, int iVehicleId, int iSystembenutzer)
        {

            // False if the call throws.
            bool ret = false;

            await Task.Run(() =>
            {
                try
                {
                    ret = api.SetDokumentAllgemeinStatusGeoefnet(strCompany, iDokumentId, iDriverId, iVehicleId, iSystembenutzer);

                }
                catch (Exception)
                {

                }
            });

            return ret;
           
        }

        /// <summary>
        /// Holt eine allgemeine Dokumentenliste für ein Fahrer
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="iDriver">Fahrer ID</param>
        /// <param name="strSprache">Sprache</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<XmlElement> GetDokumentenListDriver(string strCompany, int iDriver, string strSprache)
        {
            // Null on any failure.
            XmlElement ret = null;

            await Task.Run(() =>
            {
                try
                {
                    // GruppenId and UnternehmenId are read from the shared session at call time,
                    // on the pool thread. They must be set before this runs, otherwise their
                    // default of 0 is sent.
                    ret = api.GetDokumentenAllgemeinListDriver(strCompany, iDriver, strSprache, clsVariableNamen.GruppenId, clsVariableNamen.UnternehmenId);

                }
                catch
                {

                }
            });


            return ret;
        }


        /// <summary>
        /// Holt eine allgemeine Dokumentenliste für ein Fahrer mit Standort
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="iDriver">Fahrer ID</param>
        /// <param name="strSprache">Sprache</param>
        /// <param name="lat">latitude</param>
        /// <param name="lon">longitude</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<XmlElement> GetDokumentenListDriverMitStandort(string strCompany, int iDriver, string strSprache, double lat, double lon)
        {
            // Null on any failure.
            XmlElement ret = null;

            await Task.Run(() =>
            {
                try
                {
                    // Same as GetDokumentenListDriver plus the location. lat and lon are sent as
                    // doubles, while SendZeiterfassungEventWebService sends them as strings.
                    ret = api.GetDokumentenAllgemeinListDriverMitStandort(strCompany, iDriver, strSprache, clsVariableNamen.GruppenId, clsVariableNamen.UnternehmenId, lat, lon);

                }
                catch
                {

                }
            });


            return ret;
        }


        /// <summary>
        /// Holt eine allgemeine Dokumentenliste für ein Fahrzeug
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="iVehicleId">Fahrzeug ID</param>
        /// <param name="strSprache">Sprache</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<XmlElement> GetDokumentenListVehicle(string strCompany, int iVehicleId, string strSprache)
        {
            // Null on any failure.
            XmlElement ret = null;

            await Task.Run(() =>
            {
                try
                {
                    // Group and company IDs again come from the shared session values at call
                    // time.
                    ret = api.GetDokumentenAllgemeinListVehicle(strCompany, iVehicleId, strSprache, clsVariableNamen.GruppenId, clsVariableNamen.UnternehmenId);

                }
                catch
                {

                }
            });


            return ret;
        }

        /// <summary>
        /// Hole eine allgemeine Dokumentliste mit ID
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="iId">Dokumenten ID</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<XmlElement> GetDokumentAllgemein(string strCompany, long iId)
        {
            // Null on any failure.
            XmlElement ret = null;

            await Task.Run(() =>
            {
                try
                {
                    ret = api.GetDokumentAllgemein(strCompany, iId);

                }
                catch
                {

                }
            });


            return ret;
        }

        /// <summary>
        /// Holt eine Taskliste für ein Driver
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="iDriverId">Fahrer ID</param>
        /// <param name="iVehicleId">Fahrzeug ID</param>
        /// <param name="iBenutzerId">Systembenutzer ID</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<XmlElement> GetTasksList(string strCompany, int iDriverId, int iVehicleId, int iBenutzerId)
        {
            // Null on any failure.
            XmlElement ret = null;

            await Task.Run(() =>
            {
                try
                {
                    // Driver, vehicle and system user IDs are all sent. The caller passes 0 for
                    // the ones that do not apply.
                    ret = api.GetTasksList(strCompany, iDriverId, iVehicleId, iBenutzerId);

                }
                catch
                {

                }
            });


            return ret;
        }

        /// <summary>
        /// Holt eine abgeschlossene Taskliste für ein Driver
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="iDriverId">Fahrer ID</param>
        /// <param name="iVehicleId">Fahrzeug ID</param>
        /// <param name="iBenutzerId">Systembenutzer ID</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<XmlElement> GetTasksListAbgeschlossen(string strCompany, int iDriverId, int iVehicleId, int iBenutzerId)
        {
            // Null on any failure.
            XmlElement ret = null;

            await Task.Run(() =>
            {
                try
                {
                    ret = api.GetTasksListAbgeschlossen(strCompany, iDriverId, iVehicleId, iBenutzerId);

                }
                catch
                {

                }
            });


            return ret;
        }

        /// <summary>
        /// Holt eine Dokumentenleiste
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="strModul">Modul</param>
        /// <param name="ID_ImModul">ID im Modul</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<XmlElement> GetDokumentenList(string strCompany, string strModul, long ID_ImModul)
        {
            // Null on any failure.
            XmlElement ret = null;

            await Task.Run(() =>
            {
                try
                {
                    // strModul and ID_ImModul together select the owner of the documents.
                    ret = api.GetDokumentenList(strCompany, strModul, ID_ImModul);

                }
                catch
                {

                }
            });


            return ret;
        }

        /// <summary>
        /// Holt die Anzahl der offenen Tasks für ein Fahrer
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="iDriverId">Fahrer ID</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<XmlElement> GetDriverTasksCounter(string strCompany, int iDriverId)
        {
            // Null means either no driver was given, the request failed, or nothing came back.
            XmlElement ret = null;

            // Driver ID 0 means no driver is set, so the server is never called and null is
            // returned right away.
            if (iDriverId == 0)
            {
                return ret;
            }

            await Task.Run(() =>
            {
                try
                {
                    ret = api.GetDriverTasksCounter(strCompany, iDriverId);

                }
                catch
                {

                }
            });


            return ret;
        }

        /// <summary>
        /// Aktualisiert der Driver Bemerkungen
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="iTaskid">Task ID</param>
        /// <param name="strBemerkungen">Bemerkungen</param>
        /// <returns></returns>
        public  async System.Threading.Tasks.Task<bool> UpdateDriverBemerkungenTask(string strCompany, long iTaskid, string strBemerkungen)
        {
            // False if the call throws.
            bool ret = false;

            await Task.Run(() =>
            {
                try
                {
                    ret = api.UpdateDriverBemerkungen(strCompany, iTaskid, strBemerkungen);

                }
                catch (Exception)
                {

                }
            });

            return ret;
        }

        /// <summary>
        /// Markiert ein Driver Task als Gelesen
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="iTaskid">Task ID</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<bool> SetTaskStatusGelesen(string strCompany, long iTaskid)
        {
            // False if the call throws.
            bool ret = false;

            await Task.Run(() =>
            {
                try
                {
                    ret = api.SetTaskStatusGelesen(strCompany, iTaskid);

                }
                catch (Exception)
                {

                }
            });

            return ret;
        }

        /// <summary>
        /// Holt die Anzahl der offenen Tasks für ein Fahrzeug
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="iVehicleId">Fahrzeug ID</param>
        /// <returns></returns>
        public  async System.Threading.Tasks.Task<XmlElement> GetVehicleTasksCounter(string strCompany, int iVehicleId)
        {
            // Null on any failure. Unlike GetDriverTasksCounter, there is no early return for ID
            // 0, so vehicle 0 is still sent to the server.
            XmlElement ret = null;

            await Task.Run(() =>
            {
                try
                {
                    ret = api.GetVehicleTasksCounter(strCompany, iVehicleId);

                }
                catch
                {

                }
            });


            return ret;
        }

        /// <summary>
        /// Ändert ein Driver Task Status
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="iTaskid">Task ID</param>
        /// <param name="iStatus">Task Status</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<bool> SetTaskStatus(string strCompany, long iTaskid, int iStatus)
        {
            // False if the call throws.
            bool ret = false;

            await Task.Run(() =>
            {
                try
                {
                    // iStatus is passed as a raw int. Valid values are defined by the server.
                    ret = api.SetTaskStatus(strCompany, iTaskid, iStatus);

                }
                catch (Exception)
                {

                }
            });

            return ret;
        }
        #endregion

        #region Background Task API

        /// <summary>
        /// Startet ein Background Service für Fs1 Karten
        /// </summary>
        /// <param name="strCompany">Unternehmen ID</param>
        /// <param name="iDriverId">Fahrer ID</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<bool> StartDriverLicenseService(string strCompany, int iDriverId)
        {
            // False if the call throws.
            bool ret = false;

            await Task.Run(() =>
            {
                try
                {
                    // Despite its name, this method calls the server's StartBackgroundService for
                    // the given driver.
                    ret = api.StartBackgroundService(strCompany, iDriverId);
                }
                catch
                {

                }
            });

            return ret;
        }

        /// <summary>
        /// Returns the server's check flag for the driver, or false if the call throws.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> GetUserFsCheckStatus(string strCompany, int iDriverId)
        {
            // False covers both a negative status and a failed request.
            bool ret = false;

            await Task.Run(() =>
            {
                try
                {
                    ret = api.GetUserFsCheckStatus(strCompany, iDriverId);
                }
                catch
                {

                }
            });

            return ret;
        }

        /// <summary>
        /// Returns the timer value the server reports for the company, or 0 if the call fails. A
        /// caller using it as an interval must handle 0.
        /// </summary>
        public async System.Threading.Tasks.Task<Int32> GetBackGroundServiceTimer(string strCompany)
        {
            // The value is passed through with no unit conversion.
            Int32 ret = 0;

            await Task.Run(() =>
            {
                try
                {
                    ret = api.BackgroundServiceTimer( strCompany);
                }
                catch
                {

                }
            });


            return ret;
        }
        #endregion

        #region Messaging API
        /// <summary>
        /// Sendet eine Nachricht/Bild
        /// </summary>
        /// <param name="strCompany"></param> Unternehmen ID
        /// <param name="iVonDriverId">Von Fahrer ID</param>
        /// <param name="iVonUserId">Von Systembenutzer ID</param>
        /// <param name="iAnDriverId">An Fahrer ID</param>
        /// <param name="iAnUserId">An Systembenutzer ID</param>
        /// <param name="strContent"></param>Nachricht
        /// <param name="strType"></param> Bild/Nachricht
        /// <param name="bImage"></param>Bild
        /// <returns></returns>
        public async System.Threading.Tasks.Task<bool> SendMessage(string strCompany, int iVonDriverId, int iVonUserId, int iAnDriverId, int iAnUserId, string strContent, string strType, byte[] bImage)
        {
            // False if sending fails.
            bool ret = false;

            // The outer handler only catches TaskCanceledException. Every other error is already
            // swallowed inside the lambda.
            try
            {
                await Task.Run(() =>
                {
                    try
                    {
                        // The proxy receives the recipient user ID before the recipient driver ID,
                        // which is the reverse of this method's own parameter order.
                        ret = api.SendMessage(strCompany, iVonDriverId, iVonUserId, iAnUserId, iAnDriverId, strContent, strType, bImage);

                    }
                    catch
                    {

                    }
                });
            }
            catch (TaskCanceledException)
            {
            }

            return ret;
        }

        /// <summary>
        /// Same as SendMessage, but it calls the server's translated variant.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> SendMessageTranslated(string strCompany, int iVonDriverId, int iVonUserId, int iAnDriverId, int iAnUserId, string strContent, string strType, byte[] bImage)
        {
            // False if sending fails.
            bool ret = false;

            try
            {
                await Task.Run(() =>
                {
                    try
                    {
                        // As in SendMessage, the recipient user ID is passed before the recipient
                        // driver ID.
                        ret = api.SendMessageTranslated(strCompany, iVonDriverId, iVonUserId, iAnUserId, iAnDriverId, strContent, strType, bImage);

                    }
                    catch
                    {

                    }
                });
            }
            catch (TaskCanceledException)
            {
            }

            return ret;
        }

        /// <summary>
        /// Markiert alle Nachrichten als Gelesen
        /// </summary>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<bool> SetMessageToRead()
        {
            // False if the call throws.
            bool ret = false;

            await Task.Run(() =>
            {
                try
                {
                    // All five values come from the shared session, not from parameters.
                    // ToDriverId and ToSystembenutzerId must point to the open conversation before
                    // this is called.
                    ret = api.SetMessageToRead(
                            clsVariableNamen.Company,
                            clsVariableNamen.DriverId,
                            clsVariableNamen.SystembenutzerId,
                            clsVariableNamen.ToDriverId,
                            clsVariableNamen.ToSystembenutzerId);


                }
                catch
                {

                }
            });

            return ret;
        }

        /// <summary>
        /// Holt die Nachrichten
        /// </summary>
        /// <param name="strCompany"></param> Unternehmen ID
        /// <param name="iVonDriverId">Von Fahrer ID</param>
        /// <param name="iVonUserId">Von Systembenutzer ID</param>
        /// <param name="iAnDriverId">An Fahrer ID</param>
        /// <param name="iAnUserId">An Systembenutzer ID</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<XmlElement> GetMessages(string strCompany, int iVonDriverId, int iVonUserId, int iAnDriverId, int iAnUserId)
        {
            // Null on any failure.
            XmlElement ret = null;

            await Task.Run(() =>
            {
                try
                {
                    // Here the recipient IDs are passed in the same order as the parameters.
                    ret = api.GetMessages(strCompany, iVonDriverId, iVonUserId, iAnDriverId, iAnUserId);

                }
                catch
                {

                }
            });


            return ret;
        }

        /// <summary>
        /// Like GetMessages, but it calls the server's translated variant. Returns null on failure.
        /// </summary>
        public async System.Threading.Tasks.Task<XmlElement> GetMessagesTranslated(string strCompany, int iVonDriverId, int iVonUserId, int iAnDriverId, int iAnUserId)
        {
            // Null on any failure.
            XmlElement ret = null;

            await Task.Run(() =>
            {
                try
                {
                    ret = api.GetMessagesTranslated(strCompany, iVonDriverId, iVonUserId, iAnDriverId, iAnUserId);

                }
                catch
                {

                }
            });


            return ret;
        }

        /// <summary>
        /// Holt die Anzahl von neue Nachrichten
        /// </summary>
        /// <param name="strCompany"></param> Unternehmen ID
        /// <param name="iDriverId">Fahrer ID</param>
        /// <param name="iSystembenutzerId">Systembenutzer ID</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<XmlElement> GetMessagesCounter(string strCompany, int iDriverId, int iSystembenutzerId)
        {
            // Null on any failure, so a missing counter is not the same as zero new messages.
            XmlElement ret = null;

            await Task.Run(() =>
            {
                try
                {
                    ret = api.GetMessagesCounter(strCompany, iDriverId, iSystembenutzerId);

                }
                catch
                {

                }
            });


            return ret;
        }

        /// <summary>
        /// Holt ein XML Element mit Bild einer bestimmten Message ID
        /// </summary>
        /// <param name="strCompany"></param> Unternehmen ID
        /// <param name="iMessageId">Message ID</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<XmlElement> GetMessageImage(string strCompany, long iMessageId)
        {
            // Null on failure. The ID is a long.
            XmlElement ret = null;

            await Task.Run(() =>
            {
                try
                {
                    ret = api.GetMessageImage(strCompany, iMessageId);

                }
                catch
                {

                }
            });


            return ret;
        }

        /// <summary>
        /// Holt eine Teilnehmerliste fur ein Fahrer
        /// </summary>
        /// <param name="strCompany"></param> Unternehmen ID
        /// <param name="iDriverId">Fahrer ID</param>
        /// <param name="iUserId">Systembenutzer ID</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<XmlElement> GetMessageTeilnehmer(string strCompany, int iDriverId, int iUserId)
        {
            // Null on any failure.
            XmlElement ret = null;

            await Task.Run(() =>
            {
                try
                {
                    ret = api.GetNachrichtenTeilnehmer(strCompany, iDriverId, iUserId);

                }
                catch (Exception)
                {

                }
            });


            return ret;
        }

        /// <summary>
        /// Holt Nachrichtberechtigungen für ein Unternehmen
        /// </summary>
        /// <param name="strCompany"></param> Unternehmen ID
        /// <param name="iDriverId">Fahrer ID</param>
        /// <param name="iUserId">Systembenutzer ID</param>
        /// <returns></returns>
        public  async System.Threading.Tasks.Task<XmlElement> GetMessagingBerechtigungen(string strCompany, int iDriverId, int iUserId)
        {
            // Null on any failure.
            XmlElement ret = null;

            await Task.Run(() =>
            {
                try
                {
                    ret = api.GetMessagingBerechtigungen(strCompany, iDriverId, iUserId);
                }
                catch
                {

                }
            });


            return ret;
        }

        #endregion

        #region Pallet API
        /// <summary>
        /// Überprüf ob ein Fahrzeug ein Paletten Fahrzeug ist
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="iVehicleId">Fahrzeug ID</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<bool> IsPaletten(string strCompany, int iVehicleId)
        {
            // A failed call reads as "not a pallet vehicle".
            bool ret = false;

            await Task.Run(() =>
            {
                try
                {
                    ret = api.GetPalettenStatus(strCompany, iVehicleId);
                }
                catch (Exception)
                {

                }
            });


            return ret;
        }

        /// <summary>
        /// Sendet eine Paletten Anzahl zum Server
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="iVehicleId">Fahrzeug ID</param>
        /// <param name="iAnzahl">Anzahl</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<bool> SendPalettenAnzahl(string strCompany, int iVehicleId, int iAnzahl)
        {
            // False if the call throws.
            bool ret = false;

            await Task.Run(() =>
            {
                try
                {
                    // The count is sent as given, without any range check here.
                    ret = api.PalletenEvent(strCompany, iVehicleId, iAnzahl);
                }
                catch (Exception)
                {

                }
            });


            return ret;
        }
        #endregion

        #region DeviceToken API
        /// <summary>
        /// Registriert eine Device Token
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="iDriverID">Fahrer ID</param>
        /// <param name="iUserID">Systembenutzer ID</param>
        /// <returns></returns>
        public bool RegisterDeviceToken(string strCompany, int iDriverID, int iUserID)
        {
            // False if the call throws.
            bool ret = false;

            // Synchronous, so it blocks the caller for the round trip.
            try
            {
                // The token is read from the shared session. If it has not been set yet, the
                // registration is sent without a token. The local device time is sent as the
                // registration time.
                ret = api.RegisterDeviceToken(strCompany, iDriverID, iUserID, DateTime.Now, clsVariableNamen.DeviceToken);
            }
            catch (Exception)
            {
            }

            return ret;
        }
        #endregion

        #region DriverLicenceCheck API
        /// <summary>
        /// Synchronous. Note the parameter order here: driver ID first, then company.
        /// </summary>
        public bool SendDriverLicenceCheckEventWebService(int iDriverID, string strCompany)
        {
            // False if the call throws.
            bool ret = false;

            try
            {
                // The event time is the device's local clock, not server time.
                ret = api.DriverLicenceCheck(strCompany, iDriverID, DateTime.Now);
            }
            catch (Exception)
            {
            }

            return ret;

        }

        /// <summary>
        /// Returns the server's check result for a given sequence number, or null if the call
        /// fails.
        /// </summary>
        public async System.Threading.Tasks.Task<XmlElement> DriverLicenceCheckMitFsSeqNr(int iDriverID, string strCompany, int iSeqNr)
        {
            // Null on any failure.
            XmlElement ret = null;

            await Task.Run(() =>
            {
                try
                {
                    // The local DateTime.Now is taken on the pool thread when the call actually
                    // runs.
                    ret = api.DriverLicenceCheckMitFsSeqNr(strCompany, iDriverID, DateTime.Now, iSeqNr);

                }
                catch
                {

                }
            });


            return ret;
        }


        #endregion

        #region Equipment API
        /// <summary>
        /// Holt ein XML Element mit Equipment-liste eines Fahrzeugs
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="iVehicleId">Fahrzeug ID</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<XmlElement> GetInventarList(string strCompany, int iVehicleId)
        {
            // Null on any failure.
            XmlElement ret = null;

            await Task.Run(() =>
            {
                try
                {
                    ret = api.GetEquipmentList(strCompany, iVehicleId);

                }
                catch
                {

                }
            });


            return ret;
        }
        #endregion

        #region EquipmentCheck API
        /// <summary>
        /// Sendet eine Equipment Checkliste zum Server
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="list">Liste von clsEquipmentCheck Klasse.</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<bool> SendEquipmentCheck(string strCompany, clsEquipmentCheck[] list)
        {
            // False if the call throws.
            bool ret = false;

            await Task.Run(() =>
            {
                try
                {
                    // The array is sent as is. Whether a null or empty list is accepted depends on
                    // the server.
                    ret = api.SendEquipmentCheck(strCompany, list);

                }
                catch
                {

                }
            });


            return ret;
        }
        #endregion

        #region DriverApi
        /// <summary>
        /// Fahrer Anmeldung Webservice.
        /// Falls es ein Fehler kommt, wird null zurückgesendet.
        /// Kann auch sein dass dafür keine Berechtigung gibt.
        /// </summary>
        /// <param name="strCompany">Unternehmen</param>
        /// <param name="strUser">Anmeldenummer</param>
        /// <param name="strPassword">Passwort</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<XmlElement> DriverLogIn(string strCompany, string strUser, string strPassword)
        {
            // Null covers a wrong login, a missing permission, and a network error alike.
            XmlElement ret = null;

            await Task.Run(() =>
            {
                try
                {
                    ret = api.DriverLogIn(strCompany, strUser, strPassword);

                }
                catch
                {

                }
            });


            return ret;
        }


        /// <summary>
        /// Holt ein XML Element mit Fahrer Daten.
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="iDriverId">Fahrer ID</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<XmlElement> GetIdsDriver(string strCompany, int iDriverId)
        {
            // Null on any failure.
            XmlElement ret = null;

            await Task.Run(() =>
            {
                try
                {
                    ret = api.GetIdsDriver(strCompany, iDriverId);

                }
                catch
                {

                }
            });


            return ret;
        }
        #endregion


        #region VehicleApi

        /// <summary>
        /// Holt eine Fahrzeugliste mit Anmeldenummer
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="strUser">Anmeldenummer</param>
        /// <param name="strPassword">Passwort</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<XmlElement> GetVehicleList(string strCompany, string strUser, string strPassword)
        {
            // Null on any failure.
            XmlElement ret = null;

            await Task.Run(() =>
            {
                try
                {
                    ret = api.GetVehicleList(strCompany, strUser, strPassword);

                }
                catch
                {

                }
            });


            return ret;
        }

        /// <summary>
        /// Holt eine Fahrzeugliste mit Fahrzeug Art
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="iArtId">Art ID</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<XmlElement> GetVehicleListArt(string strCompany, int iArtId)
        {
            // Null on any failure.
            XmlElement ret = null;

            await Task.Run(() =>
            {
                try
                {
                    // The third argument is always false from this wrapper.
                    ret = api.GetVehicleListArt(strCompany, iArtId, false);

                }
                catch
                {

                }
            });


            return ret;
        }

        /// <summary>
        ///Holt ein XML Element mit Fahrer Funktionen
        /// </summary>
        /// <param name="strCompany"></param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<XmlElement> GetDriverFunktionen(string strCompany)
        {
            // Null on any failure.
            XmlElement ret = null;

            await Task.Run(() =>
            {
                try
                {
                    ret = api.DriverFunktionen(strCompany);

                }
                catch
                {

                }
            });


            return ret;
        }


        /// <summary>
        /// Holt ein XML Element mit Systembenutzer Funktionen
        /// </summary>
        /// <param name="strCompany"></param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<XmlElement> GetSystembenutzerFunktionen(string strCompany)
        {
            // Null on any failure.
            XmlElement ret = null;

            await Task.Run(() =>
            {
                try
                {
                    ret = api.SystembenutzerFunktionen(strCompany);

                }
                catch
                {

                }
            });


            return ret;
        }

        /// <summary>
        /// Holt ein XML Element mit Fahrzeug Funktionen
        /// </summary>
        /// <param name="strCompany"></param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<XmlElement> GetFahrzeugFunktionen(string strCompany)
        {
            // Null on any failure.
            XmlElement ret = null;

            await Task.Run(() =>
            {
                try
                {
                    ret = api.FahrzeugFunktionen(strCompany);

                }
                catch
                {

                }
            });


            return ret;
        }

        /// <summary>
        /// Holt ein XML Element mit Fahrzeug Daten.
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="iVehicleId">Fahrzeug ID</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<XmlElement> GetIdsVehicle(string strCompany, int iVehicleId)
        {
            // Null on any failure.
            XmlElement ret = null;

            await Task.Run(() =>
            {
                try
                {
                    ret = api.GetIdsVehicle(strCompany, iVehicleId);

                }
                catch
                {

                }
            });


            return ret;
        }

        /// <summary>
        /// Holt ein XML Element mit Systembenutzer Daten.
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="iSystembenutzerId">Systembenutzer ID</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<XmlElement> GetIdsSystembenutzer(string strCompany, int iSystembenutzerId)
        {
            // Null on any failure.
            XmlElement ret = null;

            await Task.Run(() =>
            {
                try
                {
                    ret = api.GetIdsSystembenutzer(strCompany, iSystembenutzerId);

                }
                catch
                {

                }
            });


            return ret;
        }

        #endregion


        #region DriverActionsApi

        #region LimitationClockApi

        /// <summary>
        /// GPS Daten senden
        /// </summary>
        /// <param name="iDriverID"></param>
        /// <param name="strCompany"></param>
        /// <param name="iStatus">Status des Fahrers</param>
        /// <param name="Longitude"></param>
        /// <param name="Latitude"></param>
        /// <param name="dt">Zeitpunkt</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<bool> SendZeiterfassungEventWebService(int iDriverID, string strCompany, int iStatus, string Longitude, string Latitude, DateTime dt)
        {
            // False if the call throws. Failed events are not queued for a retry here.
            bool ret = false;

            await Task.Run(() =>
            {
                try
                {

                    // The coordinates are passed as strings. The status comes before the timestamp
                    // and the coordinates in the proxy's order.
                    ret = api.ZeiterfassungEvent(strCompany, iDriverID, iStatus, dt, Longitude, Latitude);
                }
                catch (Exception)
                {
                }
            });

            return ret;
        }
        #endregion


        #region UnterschriftApi

        /// <summary>
        /// Sendet eine Unterschrift als byte[] zum Server
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="strModul">Modul</param>
        /// <param name="iDokumentID">Dokument ID</param>
        /// <param name="iTaskid">Task ID</param>
        /// <param name="bImage">Image</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<bool> SendUnterschriftImage(string strCompany, string strModul, long iDokumentID, long iTaskid, byte[] bImage)
        {
            // False if the call throws.
            bool ret = false;

            await Task.Run(() =>
            {
                try
                {
                    // strModul and iDokumentID identify the document. iTaskid links the signature
                    // to its task.
                    ret = api.UnterschriftImage(strCompany, strModul, iDokumentID, iTaskid, bImage);

                }
                catch (Exception)
                {

                }
            });

            return ret;
        }
        #endregion


        #region LinkApi

        /// <summary>
        /// Holt eine Linkliste für ein Fahrerl
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="iDriverId">Fahrer ID</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<XmlElement> GetLinksDriver(string strCompany, int iDriverId)
        {
            // Null on any failure.
            XmlElement ret = null;

            await Task.Run(() =>
            {
                try
                {
                    // The group and company IDs come from the shared session at call time.
                    ret = api.GetLinksDrivers(strCompany, iDriverId, clsVariableNamen.GruppenId, clsVariableNamen.UnternehmenId);

                }
                catch
                {

                }
            });


            return ret;
        }


        /// <summary>
        /// Holt eine Linkliste für ein Fahrzeug
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="iVehicleId">Fahrzeug ID</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<XmlElement> GetLinksVehicles(string strCompany, int iVehicleId)
        {
            // Null on any failure.
            XmlElement ret = null;

            await Task.Run(() =>
            {
                try
                {
                    ret = api.GetLinksVehicles(strCompany, iVehicleId, clsVariableNamen.GruppenId, clsVariableNamen.UnternehmenId);

                }
                catch
                {

                }
            });


            return ret;
        }

        /// <summary>
        /// Holt eine Ortliste Gruppen mit Standorte
        /// </summary>
        /// <param name="strCompany"></param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<XmlElement> GetLocationsGroups(string strCompany)
        {
            // Null on any failure.
            XmlElement ret = null;

            await Task.Run(() =>
            {
                try
                {
                    ret = api.GetLocationsGroups(strCompany);

                }
                catch
                {

                }
            });


            return ret;
        }

        /// <summary>
        /// Holt eine Ortliste für eine Ortgruppe mit Standorte
        /// </summary>
        /// <param name="strCompany"></param>
        /// <param name="iGroupId">GruppenId</param>
        /// <returns></returns>
        public  async System.Threading.Tasks.Task<XmlElement> GetLocations(string strCompany, int iGroupId)
        {
            // Null on any failure.
            XmlElement ret = null;

            await Task.Run(() =>
            {
                try
                {
                    ret = api.GetLocations(strCompany, iGroupId);

                }
                catch
                {

                }
            });


            return ret;
        }

        #endregion


        #endregion
    }
}

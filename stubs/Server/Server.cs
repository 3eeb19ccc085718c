// WelroTro Mobile: a small working replacement of the company's SOAP web service api.asmx, for running and
// testing the app here. SOAP 1.1 document/literal on 127.0.0.1; every answer is computed from the data loaded
// from seed.xml (embedded) and changed by what the app sends.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace WelroTro.Server
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var s = new WebServiceReplacement(int.Parse(args[0]));
            s.Start();
            Console.WriteLine("WelroTro server replacement on " + s.Url);
            new ManualResetEvent(false).WaitOne();
        }
    }

    public class WebServiceReplacement : IDisposable
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/", Ns = "https://www.portal.example/";
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        readonly HttpListener listener = new HttpListener();
        readonly int port;
        XElement op, F;

        public string Url => $"http://127.0.0.1:{port}/api.asmx";
        public XDocument Daten { get; }
        public List<string> Aufrufe { get; } = new List<string>();

        public WebServiceReplacement(int port)
        {
            this.port = port;
            using (var s = typeof(WebServiceReplacement).Assembly.GetManifestResourceStream("seed.xml")) Daten = XDocument.Load(s);
        }

        public void Start()
        {
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            new Thread(() => { while (listener.IsListening) { try { var c = listener.GetContext(); ThreadPool.QueueUserWorkItem(_ => Handle(c)); } catch { return; } } }) { IsBackground = true }.Start();
        }

        public void Dispose() { try { listener.Stop(); listener.Close(); } catch { } }

        void Handle(HttpListenerContext c)
        {
            XElement body; int code = 200;
            try
            {
                var req = XDocument.Load(c.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                var name = req.Name.LocalName;
                object r;
                lock (Daten) { Aufrufe.Add(name); op = req; F = Firma(P("strCompany")); r = Call(name); }
                body = new XElement(Ns + name + "Response", new XElement(Ns + name + "Result", r is XElement x ? (object)x : Fmt(r)));
            }
            catch (Exception e)
            {
                code = 500;
                body = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", e.Message));
            }
            var bytes = new UTF8Encoding(false).GetBytes(new XDeclaration("1.0", "utf-8", null) + "\n" + new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", body)).ToString(SaveOptions.DisableFormatting));
            c.Response.StatusCode = code;
            c.Response.ContentType = "text/xml; charset=utf-8";
            c.Response.ContentLength64 = bytes.Length;
            c.Response.OutputStream.Write(bytes, 0, bytes.Length);
            c.Response.Close();
        }

        object Call(string name)
        {
            switch (name)
            {
                case "DriverLogIn": return Login(R("Fahrer").Concat(R("Benutzer")).FirstOrDefault(p => Eq(A(p, "Login"), P("strUser")) && A(p, "Passwort") == P("strPasswort")));
                case "CheckDriverForAstrataLogIn": return Login(R("Fahrer").FirstOrDefault(p => Eq(A(p, "PersonalNr"), P("strPersonalNumer")) && Eq(A(p, "Fahrerkarte"), P("strFahrerkartenNummer"))));
                case "RegisterDeviceToken": return Set(Person(I("iDriverId"), I("iSystembenutzer_ID")), "Token", P("token"), "TokenZeit", Now(T("dateTime")));
                case "CheckFahrerSystenbenuterAbgemeldet":
                case "CheckFahrerSystenbenuterAbgemeldet2": var pa = Person(I("iDriverId"), I("iSystembenutzerId")); return pa == null || A(pa, "Abgemeldet") == "true";
                case "DriverFunktionen": return Rechte("DriverFunktionen", "DriverFunktionen");
                case "SystembenutzerFunktionen": return Rechte("SystembenutzerFunktionen", "SytembenutzerFunktionen");
                case "FahrzeugFunktionen": return Rechte("FahrzeugFunktionen", "FahrzeugFunktionen");
                case "GetIdsDriver": return IdsDriver(ById("Fahrer", I("iDriverId")));
                case "GetIdsSystembenutzer":
                    var u = ById("Benutzer", I("iSystembenutzerId"));
                    return u == null ? new XElement("User") : Obj("User", ("SystemBenutzerId", A(u, "Id")), ("Nachname", A(u, "Nachname")), ("Vorname", A(u, "Vorname")), ("Kurzform", A(u, "Kurzform")), ("Bezeichnung", A(u, "Bezeichnung")),
                        ("UnternehmenId", A(F, "UnternehmenId")), ("GruppenId", A(F, "GruppenId")), ("NFC_Tag_Seq_Nr", A(u, "NfcSeqNr")), ("NFC_Tag_Gesperrt", A(u, "NfcGesperrt")));
                case "GetIdsVehicle":
                    var v = ById("Fahrzeug", I("iVehicleId"));
                    return v == null ? new XElement("Vehicle") : Obj("Vehicle", ("VehicleId", A(v, "Id")), ("VehicleBezeichnung", A(v, "Name")), ("VehicleKurzform", A(v, "Alias")), ("Art", A(v, "Art")), ("UnternehmenId", A(F, "UnternehmenId")), ("GruppenId", A(F, "GruppenId")),
                        ("NFC_Tag_Seq_Nr", N(v, "NfcSeqNr")), ("NFC_Tag_Gesperrt", A(v, "NfcGesperrt") == "true"));
                case "GetMessagingBerechtigungen":
                    var pm = Person(I("iDriverId"), I("iSystembenutzerId"));
                    return pm == null ? new XElement("User") : Obj("User", ("KommunikationDriver", A(pm, "KommunikationDriver")), ("KommunikationDisp", A(pm, "KommunikationDisp")));
                case "GetDriverTasksCounter": return TasksCounter(I("iDriverId"), 0, 0);
                case "GetVehicleTasksCounter": return TasksCounter(0, I("iVehicleId"), 0);
                case "GetMessagesCounter":
                    var mine = R("Nachricht").Where(m => Is(m, "An", I("iDriverId"), I("iSystembenutzerId")));
                    return Obj("MessagesCounter", ("NewMessages", mine.Count(m => A(m, "Status") == "0")), ("Messages", mine.Count()));

                case "DriverLicenceCheck":
                    var fd = ById("Fahrer", I("iDriverId"));
                    F.Add(new XElement("FsCheck", new XAttribute("DriverId", I("iDriverId")), new XAttribute("Zeit", Now(T("dateTime"))), new XAttribute("Status", fd != null ? "OK" : "NOK")));
                    return fd != null;
                case "DriverLicenceCheckMitFsSeqNr": return FsCheck();
                case "CheckForAstrataLogIn":
                    var ms = Digits(P("strMSISDN"));
                    var ast = Daten.Root.Elements("Firma").SelectMany(f => f.Elements("Astrata")).FirstOrDefault(a => ms != "" && Digits(A(a, "Msisdn")) == ms);
                    var av = ast == null ? null : ast.Parent.Elements("Fahrzeug").FirstOrDefault(x => A(x, "Id") == A(ast, "VehicleId"));
                    return Obj("AstrataLogin", ("CustomerName", A(ast?.Parent, "Name")), ("ButtonActive", ast != null ? 1 : 0), ("VehicleId", N(av, "Id")), ("VehicleBezeichnung", A(av, "Name")));

                case "GetVehicleListArt": return Liste(R("Fahrzeug").Where(x => N(x, "Art") == I("iVehicleArtId")).Select(x => Row("clsVehicle", x, "Name Alias TagErstellt VehicleId=Id Art")));
                case "GetPalettenStatus": return A(ById("Fahrzeug", I("iVehicleId")), "Paletten") == "true";
                case "PalletenEvent":
                    var pv = ById("Fahrzeug", I("iVehicleId"));
                    pv?.Add(new XElement("PalettenEvent", new XAttribute("Anzahl", I("iAnzahl")), new XAttribute("Zeit", Now())));
                    return Set(pv, "PalettenAnzahl", I("iAnzahl"));
                case "GetAntzahlSchadensmeldungn": return Schaeden(I("iVehicleId")).Count();
                case "GetSchadensmeldungen": return Liste(Schaeden(I("VehicleId")).Select(s => Row("clsBekannteSchaeden", s, "Beschreibung Status TimeStamp Bild1 Bild2 Bild3 Bild4")));
                case "SchadenMelden":
                case "SchadenMeldenMitSystembenuter": return SchadenMelden();
                case "GetEquipmentList": return Liste(R("Inventar").Where(x => N(x, "VehicleId") == I("iVehicleId")).Select(x => Row("clsInventar", x, "Id Anzahl Bezeichnung Beschreibung Foto Timestamp Status AnzahlFehlt# CheckBeschreibung")));
                case "SendEquipmentCheck": return EquipmentCheck();

                case "AbwesenheitBeantragen":
                    if (ById("Fahrer", I("iDriverID")) == null) return false;
                    var img = B("Image");
                    F.Add(new XElement("Abwesenheit", new XAttribute("Id", Next("Abwesenheit")), new XAttribute("DriverId", I("iDriverID")), new XAttribute("Art", I("iAbwesenheitArt")), new XAttribute("DatumVon", Now(T("dtVon"))), new XAttribute("DatumBis", Now(T("dtBis"))),
                        new XAttribute("Status", 0), new XAttribute("Grund", P("strGrund")), new XAttribute("TimestampAnlage", Now(DateTime.UtcNow)), new XAttribute("FotoGesendet", img.Length > 0 ? 1 : 0), img.Length > 0 ? new XElement("Bild", Convert.ToBase64String(img)) : null));
                    return true;
                case "GetUrlaubsList": return Abwesenheiten(1);
                case "GetKrankheitsList": return Abwesenheiten(2);
                case "UrlaubStorno":
                    var st = ById("Abwesenheit", I("iID"));
                    if (st == null || N(st, "Status") > 1) return 0;
                    st.Remove();
                    return 1;
                case "GetUrlaubDokument":
                    var ud = ById("Abwesenheit", I("iUrlaubId"));
                    return ud == null ? new XElement("Dokument") : Dok(A(ud, "Id"), $"Urlaub_{A(ud, "Id")}.pdf", Bin(ud.Element("UrlaubApproval")));
                case "UpdateKrankheitFoto":
                    var kf = ById("Abwesenheit", I("iID"));
                    if (kf == null || B("bImage").Length == 0) return false;
                    kf.SetElementValue("Bild", Convert.ToBase64String(B("bImage")));
                    return Set(kf, "FotoGesendet", 1);

                case "GetZeiterfassungList": return Liste(R("Zeit").Where(z => N(z, "DriverId") == I("iDriverId")).OrderBy(z => A(z, "Timestamp")).Select(z => Row("clsZeiterfassung", z, "id=Id Status DriverId Timestamp")));
                case "ZeiterfassungEvent":
                    if (ById("Fahrer", I("iDriverId")) == null) return false;
                    F.Add(new XElement("Zeit", new XAttribute("Id", Next("Zeit")), new XAttribute("DriverId", I("iDriverId")), new XAttribute("Status", I("iStatusId")), new XAttribute("Timestamp", Now(T("dateTime"))), new XAttribute("Longitude", P("Longitude")), new XAttribute("Latitude", P("Latitude"))));
                    return true;

                case "GetTasksList": return Tasks(true);
                case "GetTasksListAbgeschlossen": return Tasks(false);
                case "SetTaskStatusGelesen": return Set(ById("Task", L("iTaskId")), "Gelesen", true);
                case "SetTaskStatus": return Set(ById("Task", L("iTaskId")), "Status", I("iStatus"));
                case "UpdateDriverBemerkungen": return Set(ById("Task", L("iTaskId")), "BemerkungFahrer", P("strBemerkungFahrer"));
                case "GetDokumentenList": return Liste(R("Dokument").Where(d => Eq(A(d, "Modul"), P("strModul")) && A(d, "ImModul") == L("ID_ImModul").ToString()).Select(d => Row("clsTaskDokument", d, DokSpec)));
                case "GetDokument":
                case "GetDokumentAllgemein":
                    var dk = ById("Dokument", L("iDokumentId"));
                    return dk == null ? new XElement("Dokument") : Dok(A(dk, "Id"), A(dk, "Dateiname"), dk.Element("Daten") != null ? Bin(dk.Element("Daten")) : Pdf(A(dk, "Titel")));
                case "SetTaskDokumentStatusGeoefnet": return Set(ById("Dokument", L("iDokumentId")), "IsGeoeffnet", 1);
                case "SetTaskDokumentStatusGelesen": return Set(ById("Dokument", L("iDokumentId")), "IsGelesen", 1, "GelesenAm", Now());
                case "UnterschriftImage":
                    var ds = R("Dokument").FirstOrDefault(d => N(d, "Id") == L("iDokumentID") && (P("strModul") == "" || Eq(A(d, "Modul"), P("strModul"))));
                    if (ds == null || B("bImage").Length == 0) return false;
                    ds.SetElementValue("Unterschrift", Convert.ToBase64String(B("bImage")));
                    return Set(ds, "IsUnterschrieben", 1, "UnterschriebenAm", Now(), "UnterschriftTaskId", L("iTaskId"));

                case "GetDokumentenAllgemeinListDriver": return AllgDoks("Driver", "iDriverId", false);
                case "GetDokumentenAllgemeinListDriverMitStandort": return AllgDoks("Driver", "iDriverId", true);
                case "GetDokumentenAllgemeinListVehicle": return AllgDoks("Vehicle", "iVehicleId", false);
                case "SetDokumentAllgemeinStatusGeoefnet":
                    var dg = ById("Dokument", L("iDokumentId"));
                    dg?.Add(new XElement("Geoeffnet", new XAttribute("DriverId", I("iDriverId")), new XAttribute("VehicleId", I("iVehicleId")), new XAttribute("SystembenutzerId", I("iSystembenutzerId")), new XAttribute("Zeit", Now())));
                    return dg != null;

                case "GetNachrichtenTeilnehmer": return Teilnehmer(I("iDriverId"), I("iUserId"));
                case "GetMessages": return Messages(false);
                case "GetMessagesTranslated": return Messages(true);
                case "SendMessage":
                case "SendMessageTranslated":
                    int vd = I("iVonDriverId"), vu = I("iVonUserId"), ad = I("iAnDriverId"), au = I("iAnUserId");
                    if (Person(vd, vu) == null || Person(ad, au) == null) return false;
                    var bi = B("bImage");
                    F.Add(new XElement("Nachricht", new XAttribute("Id", Next("Nachricht")), new XAttribute("VonDriver_ID", vd), new XAttribute("VonUser_ID", vd > 0 ? 0 : vu), new XAttribute("AnDriver_ID", ad), new XAttribute("AnUser_ID", ad > 0 ? 0 : au),
                        new XAttribute("TimestampAnlage", Now()), new XAttribute("TimestampGelesen", ""), new XAttribute("Status", 0), new XAttribute("Type", P("strType") == "" ? "txt" : P("strType")), new XAttribute("Body", P("strContent")),
                        new XAttribute("BodyTranslated", ""), new XAttribute("Uebersetzen", name == "SendMessageTranslated"), bi.Length > 0 ? new XElement("Bild", Convert.ToBase64String(bi)) : null));
                    return true;
                case "SetMessageToRead":
                    foreach (var msg in R("Nachricht").Where(m => A(m, "Status") == "0" && Is(m, "An", I("iAnDriverId"), I("iAnSystenmbenutzerId")) && Is(m, "Von", I("iVonDriverId"), I("iVonSystembenutzerId"))))
                        Set(msg, "Status", 1, "TimestampGelesen", Now());
                    return true;
                case "GetMessageImage":
                    var mi = ById("Nachricht", L("iMessageId"));
                    return mi == null ? new XElement("Dokument") : Dok(A(mi, "Id"), $"Nachricht_{A(mi, "Id")}.{A(mi, "Type")}", Bin(mi.Element("Bild")));

                case "GetLinksDrivers": return Links("Driver", "iDriverId");
                case "GetLinksVehicles": return Links("Vehicle", "iVehicleId");
                case "GetLocationsGroups": return Liste(R("Ortsgruppe").Select(g => Row("clsLocationGroup", g, "LocationsGroupId=Id Bezeichnung Kurzform")));
                case "GetLocations": return Liste(R("Ort").Where(o => N(o, "GruppeId") == I("iLocationGroupId")).Select(o => Row("clsLocation", o, "Kontrollpunkt_ID=Id Bezeichnung Strasse Land Ort PLZ Laenge Breite Entfernung#")));
            }
            throw new InvalidOperationException("Unbekannte Operation: " + name);
        }

        // Answers
        XElement Login(XElement p)
        {
            if (p == null) return Obj("User", ("LogInStatus", "FALSCH"));
            bool drv = p.Name == "Fahrer";
            p.SetAttributeValue("LetzterLogin", Now());
            return Obj("User", ("DriverId", drv ? A(p, "Id") : "0"), ("SystemBenutzerId", drv ? "0" : A(p, "Id")), ("Nachname", A(p, "Nachname")), ("Vorname", A(p, "Vorname")), ("LogInStatus", "OK"), (drv ? null : "SystemBenutzerRolle", A(p, "Rolle")),
                ("KommunikationDisp", A(p, "KommunikationDisp")), ("KommunikationDriver", A(p, "KommunikationDriver")), ("UnternehmenId", A(F, "UnternehmenId")), ("GruppenId", A(F, "GruppenId")));
        }

        XElement IdsDriver(XElement d)
        {
            if (d == null) return new XElement("User");
            var v = ById("Fahrzeug", N(d, "VehicleId"));
            return Obj("User", ("DriverId", A(d, "Id")), ("Nachname", A(d, "Nachname")), ("Vorname", A(d, "Vorname")), ("UnternehmenId", A(F, "UnternehmenId")), ("GruppenId", A(F, "GruppenId")),
                ("NFC_Tag_Seq_Nr", A(d, "NfcSeqNr")), ("NFC_Tag_Gesperrt", A(d, "NfcGesperrt")), ("VehicleId", N(v, "Id")), ("VehicleKurzform", A(v, "Alias")), ("VehicleBezeichung", A(v, "Name")));
        }

        XElement Rechte(string src, string root) =>
            new XElement(root, F.Element(src)?.Elements("Recht").Select(r => new XElement("Funktion", new XElement("Code", r.Value.Trim()))));

        XElement FsCheck()
        {
            var d = ById("Fahrer", I("iDriverId"));
            var (status, reason) = d == null ? ("NOK", "Fahrer unbekannt") : A(d, "FsGesperrt") == "true" ? ("NOK", "Führerschein gesperrt")
                : N(d, "FsSeqNr") != I("iFsSeqNr") ? ("NOK", $"Sequenznummer {I("iFsSeqNr")} ist nicht die aktuelle") : ("OK", "");
            F.Add(new XElement("FsCheck", new XAttribute("DriverId", I("iDriverId")), new XAttribute("Zeit", Now(T("dateTime"))), new XAttribute("SeqNr", I("iFsSeqNr")), new XAttribute("Status", status)));
            return Obj("DriverLicenceCheckMitFsSeqNr", ("Status", status), ("Reason", reason), ("DriverId", I("iDriverId")));
        }

        Func<XElement, bool> Owner(int d, int v, int u) => t => v != 0 ? N(t, "VehicleId") == v : d != 0 ? N(t, "DriverId") == d : u != 0 && N(t, "BenutzerId") == u;
        static bool Offen(XElement t) => A(t, "Status") == "0" || A(t, "Status") == "2";

        XElement TasksCounter(int d, int v, int u)
        {
            var open = R("Task").Where(Owner(d, v, u)).Where(Offen).ToList();
            return Obj("TasksCounter", ("Tasks", open.Count), ("NewTasks", open.Count(t => A(t, "Gelesen") != "true")));
        }

        XElement Tasks(bool offen) => Liste(R("Task").Where(Owner(I("iDriverId"), I("VehicleId"), I("SystemBenutzerId"))).Where(t => Offen(t) == offen).OrderBy(t => A(t, "DatumFrist"))
            .Select(t => Row("clsTask", t, "Id Art Titel Beschreibung Status DatumFrist DatumAnlage Bemerkung BemerkungFahrer IsDokumentenCheck# IsFotoCheck#")));

        IEnumerable<XElement> Schaeden(int vehicle) => R("Schaden").Where(s => N(s, "VehicleId") == vehicle);

        bool SchadenMelden()
        {
            if (ById("Fahrzeug", I("iVehicleID")) == null) return false;
            var imgs = Kids(op, "imgArray").Select(b => P(b, "Bild")).Where(b => b != "").Take(4).ToList();
            F.Add(new XElement("Schaden", new XAttribute("Id", Next("Schaden")), new XAttribute("VehicleId", I("iVehicleID")), new XAttribute("EquipmentId", I("iEquipmentID")), new XAttribute("DriverId", I("iDriverID")),
                new XAttribute("SystembenutzerId", I("iSystembenutzerId")), new XAttribute("Beschreibung", P("strBeschreibung")), new XAttribute("Status", 0), new XAttribute("TimeStamp", Now(DateTime.UtcNow)),
                imgs.Select((b, i) => new XElement("Bild" + (i + 1), b))));
            return true;
        }

        bool EquipmentCheck()
        {
            var list = Kids(op, "list").ToList();
            var items = list.Select(e => R("Inventar").FirstOrDefault(x => A(x, "VehicleId") == P(e, "Vehicle_ID").Trim() && A(x, "Id") == P(e, "Euipment_ID").Trim())).ToList();
            if (list.Count == 0 || items.Contains(null)) return false;
            for (int i = 0; i < list.Count; i++)
            {
                var e = list[i];
                Set(items[i], "Status", P(e, "EquipmentStatus_ID"), "AnzahlFehlt", P(e, "AnzahlFehlt") == "" ? "0" : P(e, "AnzahlFehlt"), "CheckBeschreibung", P(e, "CheckBeschreibung"), "Timestamp", Now());
                items[i].Add(new XElement("Check", new XAttribute("Zeit", Now()), new XAttribute("Status", P(e, "EquipmentStatus_ID")), new XAttribute("FahrerName", P(e, "FahrerName")), new XAttribute("Beschreibung", P(e, "Beschreibung"))));
            }
            return true;
        }

        XElement Abwesenheiten(int art) => Liste(R("Abwesenheit").Where(a => N(a, "DriverId") == I("iDriverId") && N(a, "Art") == art).OrderByDescending(a => A(a, "DatumVon"))
            .Select(a => Row("clsAbwesenheit", a, "Id DatumVon DatumBis Status Grund TimestampAnlage Bild FotoGesendet# UrlaubApproval")));

        const string DokSpec = "Titel DokumentId=Id IsUnterschrifft# IsUnterschrieben# IsGelesen# GelesenAm UnterschriebenAm IsGeoeffnet# IsStandortDokument#";

        XElement AllgDoks(string fuer, string idParam, bool mitOrt)
        {
            int id = I(idParam);
            double lat = D("lat"), lon = D("lon");
            var docs = R("Dokument").Where(d => A(d, "Modul") == "Allgemein" && A(d, "Fuer") == fuer && Match(d, "FuerId", id) && Match(d, "GruppeId", I("iGruppeId")) && Match(d, "UnternehmenId", I("iUnternehmenId"))
                && (A(d, "Sprache") == "" || Eq(A(d, "Sprache"), P("strSprache"))) && (A(d, "Breite") == "" || mitOrt && Km(D(d, "Breite"), D(d, "Laenge"), lat, lon) <= 1.0));
            return Liste(docs.Select(d =>
            {
                var read = d.Elements("Geoeffnet").LastOrDefault(g => N(g, fuer == "Driver" ? "DriverId" : "VehicleId") == id);
                return Row("clsTaskDokument", d, DokSpec, ("IsGelesen", read != null ? 1 : 0), ("GelesenAm", A(read, "Zeit")), ("IsGeoeffnet", read != null ? 1 : 0), ("IsStandortDokument", A(d, "Breite") != "" ? 1 : 0));
            }));
        }

        XElement Messages(bool translated)
        {
            int md = I("iVonDriverId"), mu = I("iVonUserId"), pd = I("iAnDriverId"), pu = I("iAnUserId");
            return Liste(R("Nachricht").Where(m => Is(m, "Von", md, mu) && Is(m, "An", pd, pu) || Is(m, "Von", pd, pu) && Is(m, "An", md, mu)).OrderBy(m => A(m, "TimestampAnlage")).ThenBy(m => N(m, "Id"))
                .Select(m => Row("clsMessage", m, "Messages_Id=Id TimestampAnlage TimestampGelesen Status# VonDriver_ID# VonUser_ID# AnDriver_ID# AnUser_ID# Body BodyTranslated Richtung Type",
                    ("Richtung", Is(m, "Von", md, mu) ? "K" : "G"), ("BodyTranslated", translated ? A(m, "BodyTranslated") : ""))));
        }

        XElement Teilnehmer(int d, int u)
        {
            var me = Person(d, u);
            if (me == null) return new XElement("Liste");
            bool drv = me.Name == "Fahrer";
            var partner = (A(me, drv ? "KommunikationDisp" : "KommunikationDriver") == "true" ? R(drv ? "Benutzer" : "Fahrer") : Enumerable.Empty<XElement>())
                .Concat(A(me, drv ? "KommunikationDriver" : "KommunikationDisp") == "true" ? R(drv ? "Fahrer" : "Benutzer").Where(p => p != me) : Enumerable.Empty<XElement>()).ToList();
            return Liste(partner.Select((p, i) =>
            {
                int pd = p.Name == "Fahrer" ? (int)N(p, "Id") : 0, pu = pd == 0 ? (int)N(p, "Id") : 0;
                var msgs = R("Nachricht").Where(m => Is(m, "Von", pd, pu) && Is(m, "An", d, u) || Is(m, "Von", d, u) && Is(m, "An", pd, pu)).ToList();
                return Obj("clsMessagingUser", ("MessagingUserId", i + 1), ("Vorname", A(p, "Vorname")), ("Nachname", A(p, "Nachname")), ("Driver_ID", pd), ("Systembenutzer_ID", pu), ("FahrerNachrichten", pd > 0), ("DispoNachrichten", pu > 0),
                    ("Anzahl", msgs.Count(m => Is(m, "Von", pd, pu) && A(m, "Status") == "0")), ("LetzteNachricht", msgs.Select(m => A(m, "TimestampAnlage")).DefaultIfEmpty("0001-01-01T00:00:00").Max()));
            }));
        }

        XElement Links(string fuer, string idParam) => Liste(R("Link").Where(l => A(l, "Fuer") == fuer && Match(l, "FuerId", I(idParam)) && Match(l, "GruppeId", I("iGruppeId")) && Match(l, "UnternehmenId", I("iUnternehmenId")))
            .Select(l => Row("clsLink", l, "LinkId=Id Bezeichnung Link Bemerkung")));

        XElement Dok(object id, string name, byte[] data) =>
            Obj("Dokument", ("Id", id), ("Dateiname", name), ("Dateityp", Path.GetExtension(name).TrimStart('.').ToLowerInvariant()), ("Daten", data ?? new byte[0]));

        // Data helpers
        XElement Firma(string name) => Daten.Root.Elements("Firma").FirstOrDefault(f => Eq(A(f, "Name"), name)) ?? new XElement("Firma");
        IEnumerable<XElement> R(string kind) => F.Elements(kind);
        XElement ById(string kind, long id) => R(kind).FirstOrDefault(e => N(e, "Id") == id);
        XElement Person(int d, int u) => d > 0 ? ById("Fahrer", d) : u > 0 ? ById("Benutzer", u) : null;
        static bool Is(XElement m, string side, int d, int u) => N(m, side + "Driver_ID") == d && N(m, side + "User_ID") == u;
        static bool Match(XElement e, string attr, int v) => N(e, attr) == 0 || N(e, attr) == v;
        long Next(string kind) => R(kind).Select(e => N(e, "Id")).DefaultIfEmpty(0).Max() + 1;
        static string A(XElement e, string n) => (string)e?.Attribute(n) ?? "";
        static long N(XElement e, string n) => long.TryParse(A(e, n), out var v) ? v : 0;
        static double D(XElement e, string n) => double.TryParse(A(e, n), NumberStyles.Float, Inv, out var v) ? v : 0;
        static bool Eq(string a, string b) => string.Equals(a.Trim(), b.Trim(), StringComparison.OrdinalIgnoreCase);
        static string Digits(string s) => new string(s.Where(char.IsDigit).ToArray()).TrimStart('0');
        static string Now(DateTime? t = null) => Fmt(t ?? DateTime.Now);

        static bool Set(XElement e, params object[] kv)
        {
            for (int i = 0; e != null && i < kv.Length; i += 2) e.SetAttributeValue((string)kv[i], Fmt(kv[i + 1]));
            return e != null;
        }

        static double Km(double lat1, double lon1, double lat2, double lon2)
        {
            double r = Math.PI / 180, a = Math.Pow(Math.Sin((lat2 - lat1) * r / 2), 2) + Math.Cos(lat1 * r) * Math.Cos(lat2 * r) * Math.Pow(Math.Sin((lon2 - lon1) * r / 2), 2);
            return 12742 * Math.Asin(Math.Sqrt(a));
        }

        byte[] Bin(XElement e) => e == null ? null : e.Attribute("Bild") != null ? Convert.FromBase64String(Daten.Root.Element("Bilder").Elements().First(b => A(b, "Name") == A(e, "Bild")).Value)
            : e.Attribute("Text") != null ? Pdf(A(e, "Text")) : Convert.FromBase64String(e.Value.Trim());

        static byte[] Pdf(string text)
        {
            var s = "BT /F1 16 Tf 60 760 Td (" + text.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") Tj ET";
            var objs = new[] { "<</Type/Catalog/Pages 2 0 R>>", "<</Type/Pages/Kids[3 0 R]/Count 1>>", "<</Type/Page/Parent 2 0 R/MediaBox[0 0 595 842]/Resources<</Font<</F1 4 0 R>>>>/Contents 5 0 R>>",
                "<</Type/Font/Subtype/Type1/BaseFont/Helvetica/Encoding/WinAnsiEncoding>>", $"<</Length {s.Length}>>\nstream\n{s}\nendstream" };
            var sb = new StringBuilder("%PDF-1.4\n");
            var offs = new List<int>();
            for (int i = 0; i < objs.Length; i++) { offs.Add(sb.Length); sb.Append($"{i + 1} 0 obj\n{objs[i]}\nendobj\n"); }
            int x = sb.Length;
            sb.Append($"xref\n0 {objs.Length + 1}\n0000000000 65535 f \n");
            foreach (var o in offs) sb.Append($"{o:D10} 00000 n \n");
            sb.Append($"trailer\n<</Size {objs.Length + 1}/Root 1 0 R>>\nstartxref\n{x}\n%%EOF\n");
            return Encoding.GetEncoding("iso-8859-1").GetBytes(sb.ToString());
        }

        // Request parameters (by local name) and answer building
        static IEnumerable<XElement> Kids(XElement e, string n) => e.Elements().Where(k => k.Name.LocalName == n).SelectMany(k => k.Elements());
        static string P(XElement e, string n) => e.Elements().FirstOrDefault(k => k.Name.LocalName == n)?.Value ?? "";
        string P(string n) => P(op, n);
        int I(string n) => int.TryParse(P(n), out var v) ? v : 0;
        long L(string n) => long.TryParse(P(n), out var v) ? v : 0;
        double D(string n) => double.TryParse(P(n), NumberStyles.Float, Inv, out var v) ? v : 0;
        DateTime T(string n) => P(n) == "" ? DateTime.Now : XmlConvert.ToDateTime(P(n), XmlDateTimeSerializationMode.Local);
        byte[] B(string n) => Convert.FromBase64String(P(n).Trim());

        static string Fmt(object o) => o switch
        {
            null => "",
            bool b => b ? "true" : "false",
            DateTime t => t.ToString("yyyy-MM-ddTHH:mm:ss", Inv),
            byte[] b => Convert.ToBase64String(b),
            IFormattable f => f.ToString(null, Inv),
            _ => o.ToString()
        };

        static XElement Obj(string root, params (string n, object v)[] kv) => new XElement(root, kv.Where(k => k.n != null).Select(k => new XElement(k.n, Fmt(k.v))));
        static XElement Liste(IEnumerable<XElement> rows) => new XElement("Liste", rows);

        // One child per property of the app's data-model class: "Prop" reads attribute Prop (or the binary child
        // Prop), "Prop=Attr" reads Attr, "Prop#" is numeric (0 when absent); extra (name, value) pairs override.
        XElement Row(string cls, XElement r, string spec, params (string n, object v)[] over) => new XElement(cls, spec.Split(' ').Select(p =>
        {
            var parts = p.TrimEnd('#').Split('=');
            string name = parts[0], attr = parts.Length > 1 ? parts[1] : name;
            if (over.Any(o => o.n == name)) return new XElement(name, Fmt(over.First(o => o.n == name).v));
            var val = r.Attribute(attr)?.Value ?? (r.Element(attr) != null ? Fmt(Bin(r.Element(attr))) : "");
            return new XElement(name, val == "" && p.EndsWith("#") ? "0" : val);
        }));
    }
}

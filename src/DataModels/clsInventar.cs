/*
 * Plain record; counts such as Anzahl and AnzahlFehlt are held as strings, so callers must parse
 * them before doing arithmetic.
 */
using WelroTro.DataModels;

namespace WelroTro.DataModels
{
    class clsInventar
    {
        public string Id { get; set; }
        public string Anzahl { get; set; }
        public string Bezeichnung { get; set; }
        public string Beschreibung { get; set; }
        public byte[] Foto { get; set; }
        public string Timestamp { get; set; }
        public string Status { get; set; }
        public string AnzahlFehlt { get; set; }
        public string CheckBeschreibung { get; set; }
    }
}

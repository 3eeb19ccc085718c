/*
 * Plain record; Laenge and Breite are kept as strings and must be parsed before any calculation,
 * while Entfernung is already a double.
 */
using WelroTro.DataModels;

namespace WelroTro.DataModels
{
    class clsLocation
    {
        public long Kontrollpunkt_ID { get; set; }
        public string Bezeichnung { get; set; }
        public string Strasse { get; set; }
        public string Land { get; set; }
        public string Ort { get; set; }
        public string PLZ { get; set; }
        public string Laenge { get; set; }
        public string Breite { get; set; }
        public double Entfernung { get; set; }
    }
}

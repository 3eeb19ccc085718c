/*
 * Plain record; dates are strings, and IsDokumentenCheck and IsFotoCheck are ints rather than
 * bools, so callers compare them with numbers.
 */
using WelroTro.DataModels;

namespace WelroTro.DataModels
{
    class clsTask
    {
        public long Id { get; set; }
        public string Art { get; set; }
        public string Titel { get; set; }
        public string Beschreibung { get; set; }
        public string Status { get; set; }
        public string DatumFrist { get; set; }
        public string DatumAnlage { get; set; }
        public string Bemerkung { get; set; }
        public string BemerkungFahrer { get; set; }
        public int IsDokumentenCheck { get; set; }
        public int IsFotoCheck { get; set; }
    }
}

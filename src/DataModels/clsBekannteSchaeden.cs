/*
 * Plain record with text fields and four separate byte-array slots; none of them has to be set.
 */
using WelroTro.DataModels;

namespace WelroTro.DataModels
{
    class clsBekannteSchaeden
    {
        public string Beschreibung { get; set; }
        public string Status { get; set; }
        public string TimeStamp { get; set; }
        public byte[] Bild1 { get; set; }
        public byte[] Bild2 { get; set; }
        public byte[] Bild3 { get; set; }
        public byte[] Bild4 { get; set; }
    }
}

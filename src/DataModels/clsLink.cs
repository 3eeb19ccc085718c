/*
 * Plain record pairing a numeric LinkId with three text fields.
 */
namespace WelroTro.DataModels
{
    class clsLink
    {
        public long LinkId { get; set; }
        public string Bezeichnung { get; set; }
        public string Link { get; set; }
        public string Bemerkung { get; set; }
    }
}

/*
 * Plain data holder with string-typed dates and statuses and two byte-array fields; it has no
 * behavior, so any format checking is left to whoever fills it.
 */
using WelroTro.DataModels;

namespace WelroTro.DataModels
{
    class clsAbwesenheit
    {
        public string Id { get; set; }
        public string DatumVon { get; set; }
        public string DatumBis { get; set; }
        public string Status { get; set; }
        public string Grund { get; set; }
        public string TimestampAnlage { get; set; }
        public byte[] Bild { get; set; }
        public string FotoGesendet { get; set; }
        public byte[] UrlaubApproval { get; set; }
    }
}

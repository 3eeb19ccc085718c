/*
 * Plain record; most Is... flags are ints, but IsGeoeffnet is a string, so it cannot be compared
 * the same way as the others.
 */
using WelroTro.DataModels;

namespace WelroTro.DataModels
{
    class clsTaskDokument
    {
        public string Titel { get; set; }
        public long DokumentId { get; set; }
        public int IsUnterschrifft { get; set; }
        public int IsUnterschrieben { get; set; }
        public int IsGelesen { get; set; }
        public string GelesenAm { get; set; }
        public string UnterschriebenAm { get; set; }
        public string IsGeoeffnet { get; set; }
        public int IsStandortDokument { get; set; }


    }
}

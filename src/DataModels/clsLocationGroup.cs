/*
 * Plain record of one numeric id and two text fields, with no behavior.
 */
namespace WelroTro.DataModels
{
    class clsLocationGroup
    {
        public long LocationsGroupId { get; set; }
        public string Bezeichnung { get; set; }
        public string Kurzform { get; set; }
    }
}

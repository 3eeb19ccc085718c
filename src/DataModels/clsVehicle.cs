/*
 * Plain record; Art is an int code and TagErstellt a bool, with no logic.
 */
using WelroTro.DataModels;

namespace WelroTro.DataModels
{
    class clsVehicle
    {
        public string Name { get; set; }
        public string Alias { get; set; }
        public bool TagErstellt { get; set; }
        public int VehicleId { get; set; }
        public int Art { get; set; }

    }
}

/*
 * Plain record; id is a long, and Timestamp is a DateTime rather than a string.
 */
using System;
using WelroTro.DataModels;

namespace WelroTro.DataModels
{
    class clsZeiterfassung
    {
        public long id { get; set; }
        public int Status { get; set; }
        public int DriverId { get; set; }
        public DateTime Timestamp { get; set; }
    }
}

/*
 * Defines the two sqlite-net row types that DatenbankSupport stores; each public property becomes
 * a column of a table named after its class.
 */
using SQLite;

namespace WelroTro.DataModels
{
    public class clsUserSettings
    {
        /// <summary>
        /// AutoIncrement lets Insert assign Id, and Update relies on this key to find the row.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public long Id { get; set; }
        public string Username { get; set; }
        public string Passwort { get; set; }

        public int DriverId { get; set; }
        public int VehicleId { get; set; }

        public string DebugIP { get; set; }

        public bool ConnectionType { get; set; }

        public string Language { get; set; }
        public int LanguageId { get; set; }
        public bool Theme { get; set; }

        public string CurrentBrowserLink { get; set; }

        public bool TankCheck { get; set; }

        public string Token { get; set; }
    }

    /// <summary>
    /// Adding a property adds a column the next time CreateTable runs, but removing or renaming one
    /// leaves the old column in the file.
    /// </summary>
    public class clsApplicationSettings
    {
        [PrimaryKey, AutoIncrement]
        public long Id { get; set; }
        public string IP { get; set; }
        public bool UseSSL { get; set; }
        public long FirmenId { get; set; }
        public long UserId { get; set; }
        public long LanguageId { get; set; }

        public string PhoneNumber { get; set; }

        public string PhoneNumberArbeitszeitArbeit { get; set; }
        public string PhoneNumberArbeitszeitPause { get; set; }

        public int DataCollectionInterval { get; set; }
        public int LastEntryClient { get; set; }
        public decimal DergeeBall { get; set; }
        public string DriveFunktions { get; set; }
        public string VehicleFunktions { get; set; }
    }
}

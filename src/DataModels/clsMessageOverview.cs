/*
 * Plain record holding the creation time twice, as a string in TimestampAnlage and as a DateTime
 * in TimestampAnlageDT; nothing keeps the two in sync.
 */
using System;

namespace WelroTro.DataModels
{
    class clsMessageOverview
    {
        public string TimestampAnlage { get; set; }
        public string GUID { get; set; }
        public int Status { get; set; }
        public string Subject { get; set; }
        public string Richtung { get; set; }
        public int Counter { get; set; }
        public DateTime TimestampAnlageDT { get; set; }
    }
}

/*
 * Plain record for one message; both timestamps are strings, while Status and the four sender and
 * recipient ids are ints.
 */
using System;

namespace WelroTro.DataModels
{
    class clsMessage
    {
        public long Messages_Id { get; set; }
        public string TimestampAnlage { get; set; }
        public string TimestampGelesen { get; set; }
        public int Status { get; set; }
        public int VonDriver_ID { get; set; }
        public int VonUser_ID { get; set; }
        public int AnDriver_ID { get; set; }
        public int AnUser_ID { get; set; }
        public string Body { get; set; }
        public string BodyTranslated { get; set; }
        public string Richtung { get; set; }
        public string Type { get; set; }
    }
}

/*
 * Wraps a single byte array in an object, with no further logic.
 */
using WelroTro.DataModels;

namespace WelroTro.DataModels
{
    public class clsBitmap
    {
        public byte[] Bild { get; set; }
    }
}

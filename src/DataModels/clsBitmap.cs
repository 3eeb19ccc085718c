using WelroTro.DataModels;

namespace WelroTro.DataModels
{
    class clsBitmap
    {
        public byte[] Bild { get; set; }
    }
}

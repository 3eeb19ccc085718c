/*
 * Holds process-wide settings flags, two helpers that encrypt and decrypt strings, and a check of
 * password strength. The two flag classes are static, so every value is shared by the whole
 * process and stays false or zero until some caller assigns it. EncryptString and DecryptString
 * each derive the same TripleDES key and IV from one stored passphrase, so text only round-trips
 * while both keep that derivation identical. ValidatePassword works on its own and counts
 * character classes against minimums the caller supplies.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Text.RegularExpressions;

namespace WelroTro.Classes
{
    /// <summary>
    /// Plain static properties with no validation or change notification; readers see whatever
    /// value was last written.
    /// </summary>
    public static class clsDriverFunktionen
    {
        public static bool Urlaub { get; set; }
        public static bool Krankmeldung { get; set; }
        public static bool AssetAuswahl { get; set; }
        public static bool AssetFahrzeug { get; set; }
        public static bool AssetAnhaenger { get; set; }
        public static bool AssetContainer { get; set; }
        public static bool Arbeitszeiterfassung { get; set; }
        public static bool Aufgaben { get; set; }
        public static bool Dokumentation { get; set; }
        /// <summary>
        /// The only non-boolean setting here; nothing in this class limits its range.
        /// </summary>
        public static int AbmeldenNach { get; set; }
        public static bool Messaging { get; set; }
        public static bool AstrataFunktionen { get; set; }
        public static bool MessagingTranslation { get; set; }
        public static bool Links { get; set; }
        public static bool Locations { get; set; }
    }

    /// <summary>
    /// Follows the same pattern as clsDriverFunktionen; the names that appear in both classes
    /// (Aufgaben, Dokumentation, Links) are still separate values.
    /// </summary>
    public static class clsVehicleFunktionen
    {
        public static bool InventarCheck { get; set; }
        public static bool SchaedenListe { get; set; }
        public static bool SchadenMelden { get; set; }
        public static bool Aufgaben { get; set; }
        public static bool Dokumentation { get; set; }
        public static bool Links { get; set; }
    }

    public static class clsVerschlüsseln
    {
        /// <summary>
        /// Both methods derive their key from this passphrase. Changing it makes every string
        /// encrypted earlier undecryptable, and DecryptString then returns its input unchanged.
        /// </summary>
        private static string strPassword = "<ENCRYPTION_PASSWORD>";

        //Encrypt
        public static string EncryptString(string str)
        {
            // Key and IV must match DecryptString exactly: a fixed 8-byte IV (one TripleDES block)
            // and a 16-byte key derived by PBKDF2 from strPassword with a fixed 8-byte salt.
            TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
            des.IV = new byte[8];

            Rfc2898DeriveBytes pdb = new Rfc2898DeriveBytes(strPassword, new byte[8]);
            // A 16-byte key selects two-key TripleDES; the derivation is deterministic, so every
            // call rebuilds the same key.
            des.Key = pdb.GetBytes(16);

            // The capacity is only an initial size, and the stream grows if the ciphertext is
            // larger; a null str throws here.
            MemoryStream ms = new MemoryStream(str.Length * 2);
            CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write);

            byte[] strBytes = System.Text.Encoding.UTF8.GetBytes(str);

            cs.Write(strBytes, 0, strBytes.Length);
            // Writes the final padded block. With the default PKCS7 padding a 5-byte UTF-8 input
            // yields 8 cipher bytes and 12 Base64 characters, while an 8-byte input yields 16
            // bytes and 24 characters.
            cs.FlushFinalBlock();

            // The cipher bytes are copied out before cs.Close(), because closing the CryptoStream
            // also closes the underlying MemoryStream.
            byte[] cipherBytes = new byte[ms.Length];
            ms.Position = 0;
            ms.Read(cipherBytes, 0, (int)ms.Length);
            cs.Close();
            return Convert.ToBase64String(cipherBytes);
        }

        //Decrypt
        public static string DecryptString(string str)
        {
            // Starts as the input, so any failure below returns the original text unchanged; a
            // caller cannot tell a failed decryption from one that happened to produce the same
            // text.
            string decryptedString = str;

            try
            {
                TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
                des.IV = new byte[8];

                Rfc2898DeriveBytes pdb = new Rfc2898DeriveBytes(strPassword, new byte[8]);
                des.Key = pdb.GetBytes(16);


                // Throws for null or non-Base64 input, and the catch turns that into returning
                // str.
                byte[] cipherBytes = Convert.FromBase64String(str);
                MemoryStream ms = new MemoryStream(str.Length);
                CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write);


                cs.Write(cipherBytes, 0, cipherBytes.Length);
                // A wrong key or corrupted data usually surfaces here as a padding error, which is
                // swallowed like any other exception.
                cs.FlushFinalBlock();


                byte[] strBytes = new byte[ms.Length];
                ms.Position = 0;
                ms.Read(strBytes, 0, (int)ms.Length);
                cs.Close();


                decryptedString = System.Text.Encoding.UTF8.GetString(strBytes);
            }
            catch (Exception)
            {
                //if there is an exception, do nothing and return the supplied encrypted string..
            }

            return decryptedString;

        }

        /// <summary>
        /// Returns true only when the length and all four category counts reach their minimums; a
        /// minimum of zero or less is always met.
        /// </summary>
        public static bool ValidatePassword(string passwordToValidate, int minimumPasswordLength, int minimumNumberOfSpecialCharaters, int minimumNumberOfUpperCaseCharaters, int minimumNumberOfLowerCaseCharaters, int minimumNumberOfNumericCharaters)
        {
            // Null is rejected rather than thrown. For example, "Ab1!x" with minimumPasswordLength
            // 8 fails here before any counting.
            if (passwordToValidate == null || passwordToValidate.Length < minimumPasswordLength)
            {
                return false;
            }

            int nonAlphaNumericCharaters = 0;
            int lowerCaseCharaters = 0;
            int upperCaseCharaters = 0;
            int numericCharaters = 0;

            // The classes cover ASCII only, so any other character, including a space or an
            // accented letter, counts as special and never as upper or lower case.
            Regex nonAlphaNumericRegExp = new Regex("[^A-Za-z0-9]");
            Regex lowerCaseRegExp = new Regex("[a-z]");
            Regex upperCaseRegExp = new Regex("[A-Z]");
            Regex numericRegExp = new Regex("[0-9]");

            // Each UTF-16 char is tested on its own, so a character outside the BMP counts as two
            // specials. The four classes are disjoint, so each char increments exactly one
            // counter; "Ab1!x" gives special 1, lower 2, upper 1 and numeric 1.
            for (int i = 0; i < passwordToValidate.Length; i++)
            {
                if (nonAlphaNumericRegExp.IsMatch(passwordToValidate[i].ToString()))
                {
                    nonAlphaNumericCharaters++;
                }
                if (lowerCaseRegExp.IsMatch(passwordToValidate[i].ToString()))
                {
                    lowerCaseCharaters++;
                }
                if (upperCaseRegExp.IsMatch(passwordToValidate[i].ToString()))
                {
                    upperCaseCharaters++;
                }
                if (numericRegExp.IsMatch(passwordToValidate[i].ToString()))
                {
                    numericCharaters++;
                }
            }

            if (nonAlphaNumericCharaters < minimumNumberOfSpecialCharaters
                || lowerCaseCharaters < minimumNumberOfLowerCaseCharaters
                || upperCaseCharaters < minimumNumberOfUpperCaseCharaters
                || numericCharaters < minimumNumberOfNumericCharaters)
            {
                return false;
            }

            return true;
        }
    }
}

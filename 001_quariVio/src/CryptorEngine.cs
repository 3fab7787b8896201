/*
 * Turns text into a Base64 string with TripleDES and back again. Both methods read the value
 * stored under the appSettings key named by strKey and hash it with MD5 to get the cipher key.
 * Both use ECB mode with PKCS7 padding, so Decrypt recovers the text only when it reads the same
 * configured value that Encrypt used.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Configuration;

namespace quariVio
{
    static class CryptorEngine
    {
        /// <summary>
        /// Name of the configuration entry, not the key material. Its value is read from the config
        /// file on every call, and AppSettingsReader throws if the entry is missing.
        /// </summary>
        private static string strKey = "SecurityKey";

        public static string Encrypt(string strText)
        {
            byte[] byteKey;
            byte[] byteText = System.Text.Encoding.UTF8.GetBytes(strText);

            AppSettingsReader objAppSettings = new AppSettingsReader();

            string strSecurityKey = (string)objAppSettings.GetValue(strKey, typeof(String));

            MD5CryptoServiceProvider objMD5Hasher = new MD5CryptoServiceProvider();
            // MD5 yields 16 bytes, a key length TripleDES accepts, so any configured string maps
            // to a usable key.
            byteKey = objMD5Hasher.ComputeHash(System.Text.Encoding.UTF8.GetBytes(strSecurityKey));
            objMD5Hasher.Clear();

            TripleDESCryptoServiceProvider objDES = new TripleDESCryptoServiceProvider();

            objDES.Key = byteKey;
            objDES.Mode = CipherMode.ECB;
            objDES.Padding = PaddingMode.PKCS7;

            ICryptoTransform objEncryptor = objDES.CreateEncryptor();

            byte[] byteEncryptedTextArray = objEncryptor.TransformFinalBlock(byteText, 0, byteText.Length);

            objDES.Clear();

            return System.Convert.ToBase64String(byteEncryptedTextArray, 0, byteEncryptedTextArray.Length);
        }

        public static string Decrypt(string strEncryptedText)
        {
            //Create a byte array to store encrypted text
            byte[] byteKey;
            // Input that isn't valid Base64 throws here. A wrong key or damaged data usually fails
            // later, at TransformFinalBlock, when the padding check fails.
            byte[] byteEncryptedText = Convert.FromBase64String(strEncryptedText);

            //Read the security key from app.config
            AppSettingsReader objAppSettings = new AppSettingsReader();

            string strSecurityKey = (string)objAppSettings.GetValue(strKey, typeof(String));

            MD5CryptoServiceProvider objMD5Hasher = new MD5CryptoServiceProvider();

            byteKey = objMD5Hasher.ComputeHash(System.Text.Encoding.UTF8.GetBytes(strSecurityKey));

            objMD5Hasher.Clear();

            TripleDESCryptoServiceProvider objDES = new TripleDESCryptoServiceProvider();

            objDES.Key = byteKey;
            objDES.Mode = CipherMode.ECB;
            objDES.Padding = PaddingMode.PKCS7;

            ICryptoTransform objDecryptor = objDES.CreateDecryptor();

            byte[] byteText = objDecryptor.TransformFinalBlock(byteEncryptedText, 0, byteEncryptedText.Length);

            objDES.Clear();

            return System.Text.Encoding.UTF8.GetString(byteText);
        }
    }
}

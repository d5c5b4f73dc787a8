/*
 * Encrypts and decrypts strings with symmetric ciphers and returns ciphertext as Base64.
 * DES_Encrypt and DES_Decrypt take a caller-supplied key and share a fixed IV. The Rijndael pair
 * derive a 32-byte key and a 16-byte IV from a key string. Str_Encrypt and Str_Decrypt pass the
 * shared static key to the Rijndael pair, so the key must be the same for both calls. Native
 * routines from a DLL are also declared but are not called here.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Runtime.InteropServices;

namespace Platform.LinQData
{
    public class DataEncryptDecrypt
    {
        //字符串加密解密
        [DllImport("CMmobile32.dll")]
        public extern static int Encryptor(byte[] bcd, byte[] enc, byte[] key, int bcd_len);
        [DllImport("CMmobile32.dll")]
        public extern static int Decryptor(byte[] asc, byte[] dnc, byte[] key, int asc_len);
        [DllImport("CMmobile32.dll")]
        public extern static int dat_asctobcd(byte[] asc, byte[] bcd, int asc_len);
        [DllImport("CMmobile32.dll")]
        public extern static int dat_bcdtoasc(byte[] bcd, byte[] asc, int bcd_len);


        /// <summary>
        /// Str_Encrypt and Str_Decrypt both read this value when they are called, so changing it
        /// makes earlier ciphertext undecryptable through them.
        /// </summary>
        public static string strEncryptKey = "<ENCRYPTION_KEY>";

        #region  DES 
        public static string DES_Encrypt(string Values, Byte[] Key)
        {

            Byte[] bytIV = new byte[] { 0x01, 0x45, 0x45, 0x67, 0xCD, 0xAB, 0xCD, 0x89 }; ;
            Byte[] byKey = Key;

            DESCryptoServiceProvider des = new DESCryptoServiceProvider();

            MemoryStream m = new MemoryStream();
            // DES needs an 8-byte Key; the IV must match the one in DES_Decrypt for round trips.
            CryptoStream encStream = new CryptoStream(m, des.CreateEncryptor(byKey, bytIV), CryptoStreamMode.Write);
            StreamWriter sw = new StreamWriter(encStream);

            sw.Write(Values);
            // The writer must be flushed into the crypto stream before FlushFinalBlock pads and
            // writes the last block, or buffered text would be lost.
            sw.Flush();
            encStream.FlushFinalBlock();
            m.Flush();
            Byte[] ls = m.GetBuffer();

            // GetBuffer can return spare capacity past the written data, so only m.Length bytes
            // are encoded.
            return Convert.ToBase64String(m.GetBuffer(), 0, Convert.ToInt32(m.Length));

        }
        //解密
        public static string DES_Decrypt(byte[] buffer, Byte[] Key)
        {

            byte[] bytTest = new byte[16];
            System.Array.Copy(buffer, 0, bytTest, 0, Math.Min(buffer.Length, 16));


            Byte[] bytIV = new byte[] { 0x01, 0x45, 0x45, 0x67, 0xCD, 0xAB, 0xCD, 0x89 }; ;
            Byte[] byKey = Key;

            DESCryptoServiceProvider des = new DESCryptoServiceProvider();

            // Takes raw ciphertext bytes, so Base64 from DES_Encrypt must be decoded by the caller
            // first.
            MemoryStream m = new MemoryStream(buffer);
            CryptoStream encStream = new CryptoStream(m, des.CreateDecryptor(byKey, bytIV), CryptoStreamMode.Read);
            Console.WriteLine(Convert.ToBase64String(des.Key));
            Console.WriteLine(Convert.ToBase64String(des.IV));
            StreamReader sw = new StreamReader(encStream);

            try
            {

                // Any decryption or decoding error returns "0", which callers can't tell apart
                // from a plaintext of "0".
                return sw.ReadToEnd(); ;
            }
            catch
            {
                return "0";
            }
        }
        #endregion

        #region  RIJNDAEK

        public static string Rijndael_Encrypt(string values, string strkey)
        {
            ASCIIEncoding TextConverter = new ASCIIEncoding();
            byte[] x;

            byte[] key = new byte[32];
            byte[] IV = new byte[16];

            RijndaelManaged aesEncryption = new RijndaelManaged();
            // Array.Copy throws if strkey is longer than 32 ASCII bytes.
            byte[] source = TextConverter.GetBytes(strkey);
            Array.Copy(source, 0, key, 0, source.Length);

            // Short keys are padded with their first byte, e.g. "abc" gives "abc" plus 29 'a'
            // bytes; an empty strkey throws on source[0].
            if (strkey.Length < 32)
            {

                for (int i = strkey.Length; i < 32; i++)
                {

                    key[i] = source[0];

                }
            }



            // The IV is the first 16 key bytes, matching Rijndael's default 128-bit block.
            for (int jj = 0; jj < (16); jj++)
            {


                IV[jj] = key[jj];

            }

            MemoryStream msEncrypt = new MemoryStream();
            CryptoStream csEncrypt = new CryptoStream(msEncrypt, aesEncryption.CreateEncryptor(key, IV), CryptoStreamMode.Write);

            // Plaintext is encoded as GB18030, so decryption must use the same encoding.
            x = Encoding.GetEncoding("GB18030").GetBytes(values);

            csEncrypt.Write(x, 0, x.Length);
            csEncrypt.FlushFinalBlock();

            return Convert.ToBase64String(msEncrypt.ToArray(), 0, Convert.ToInt32(msEncrypt.Length));

        }
        public static string Rijndael_Decrypt(string values, string strkey)
        {

            ASCIIEncoding TextConverter = new ASCIIEncoding();
            RijndaelManaged aesDecryption = new RijndaelManaged();
            int rInt;

            byte[] key = new byte[32];
            byte[] IV = new byte[16];
            byte[] kk;
            byte[] cryptoValues;
            byte[] outValues;
            string outString;
            // Key and IV derivation must stay identical to Rijndael_Encrypt's or decryption fails.
            byte[] source = TextConverter.GetBytes(strkey);
            Array.Copy(source, 0, key, 0, source.Length);



            if (strkey.Length < 32)
            {

                for (int i = strkey.Length; i < 32; i++)
                {

                    key[i] = source[0];

                }
            }

            for (int jj = 0; jj < 16; jj++)
            {

                IV[jj] = key[jj];

            }

            cryptoValues = Convert.FromBase64String(values);
            ICryptoTransform Desencryptor = aesDecryption.CreateDecryptor(key, IV);
            MemoryStream msEncrypt = new MemoryStream(cryptoValues);

            CryptoStream csEncrypt = new CryptoStream(msEncrypt, Desencryptor, CryptoStreamMode.Read);

            // Ciphertext is never shorter than the plaintext, so this buffer is large enough;
            // unused bytes stay zero.
            outValues = new byte[cryptoValues.Length];

            csEncrypt.Read(outValues, 0, outValues.Length);


            // Scans backwards for the last non-zero byte and sets rInt to its index plus one, e.g.
            // [41,42,0,0] gives 2. If every byte is zero, rInt ends at -1 and "" is returned.
            // Plaintext that really ends in zero bytes loses them.
            for (rInt = outValues.Length - 1; rInt >= 0; rInt--)
            {

                if (outValues[rInt] > 0x00)
                {
                    rInt++;
                    break;
                }

            }

            if (rInt > 0)
            {

                kk = new byte[rInt];

                Array.Copy(outValues, 0, kk, 0, rInt);

                outString = Encoding.GetEncoding("GB18030").GetString(kk, 0, kk.Length);
            }
            else
            {
                outString = "";

            }

            return outString;

        }
        #endregion

        /// <summary>
        /// Encrypts with the shared strEncryptKey; Str_Decrypt reverses it.
        /// </summary>
        public static string Str_Encrypt(string values)
        {
            string strKey = strEncryptKey;
            return Rijndael_Encrypt(values, strKey);
        }
        public static string Str_Decrypt(string values)
        {
            string strKey = strEncryptKey;
            return Rijndael_Decrypt(values, strKey);
        }
    }
}

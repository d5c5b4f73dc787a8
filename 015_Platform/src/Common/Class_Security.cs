/*
 * Provides static helpers for Base64 text encoding over ASCII or UTF-16, DES stream encryption and
 * decryption, and an MD5 hex digest. The DES overloads without key arguments take the default key
 * and IV from Config. Each overload builds a DES provider from the ASCII bytes of the key and IV,
 * and all four stream overloads funnel into DESCryptStream, which writes the transformed bytes
 * into the output stream. A round trip needs the same CodeTextType, or the same key and IV, on
 * both sides.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using static Platform.Global.Software;
using Platform.EventLog;

namespace Platform.Common
{
    public class Security
    {
        public Security()
        {
        }

        #region Base64 编码

        /// <summary>
        /// 按照Unicode编码进行Base64编码
        /// </summary>
        /// <param name="stringInput">编码前字符串</param>
        /// <returns>按照Unicode编码进行Base64编码后字符串。</returns>
        public static string EncodeBase64(string stringInput)
        {
            return EncodeBase64(stringInput, CodeTextType.Unicode);
        }

        /// <summary>
        /// 按照指定编码进行Base64编码
        /// </summary>
        /// <param name="stringInput">编码前字符串</param>
        /// <param name="codeTextType">文本编码类型</param>
        /// <returns>按照指定编码进行Base64编码后字符串。</returns>
        public static string EncodeBase64(string stringInput, CodeTextType codeTextType)
        {
            // Null and empty input both give an empty string without calling the encoder.
            if (stringInput == null || stringInput == string.Empty) return "";

            if (codeTextType == CodeTextType.ASCII)
            {
                return Convert.ToBase64String(Encoding.ASCII.GetBytes(stringInput));
            }
            else
            {
                // Any value other than ASCII, including Unicode, uses UTF-16 little-endian: "A"
                // becomes bytes 41 00 and encodes to "QQA=", while the ASCII branch gives "QQ==".
                return Convert.ToBase64String(Encoding.Unicode.GetBytes(stringInput));
            }
        }

        /// <summary>
        /// 按照Unicode编码进行Base64解码
        /// </summary>
        /// <param name="stingInput">进行编码的字符串</param>
        /// <returns>按照Unicode编码进行Base64解码的字符串</returns>
        public static string DescodeBase64(string stingInput)
        {
            return DescodeBase64(stingInput, CodeTextType.Unicode);
        }

        /// <summary>
        /// 按照指定编码进行Base64解码。
        /// </summary>
        /// <param name="stringInput">待解码字符串</param>
        /// <param name="codeTextType">文本编码类型</param>
        /// <returns>按照指定编码进行Base64解码的字符串</returns>
        public static string DescodeBase64(string stringInput, CodeTextType codeTextType)
        {
            // Input that is not valid Base64 makes Convert.FromBase64String throw a
            // FormatException, which is not caught here.
            if (stringInput == null || stringInput == string.Empty) return "";

            if (codeTextType == CodeTextType.ASCII)
            {
                return Encoding.ASCII.GetString(Convert.FromBase64String(stringInput));
            }
            else
            {
                return Encoding.Unicode.GetString(Convert.FromBase64String(stringInput));
            }
        }

        #endregion

        /// <summary>
        /// DES加密
        /// </summary>
        /// <returns></returns>
        public static DES GenerateDES()
        {
            // Returns a provider with a freshly generated random key and IV. The caller owns it
            // and must keep both values to decrypt later.
            DES myDES = new DESCryptoServiceProvider();
            myDES.GenerateIV();
            myDES.GenerateKey();

            return myDES;
        }

        /// <summary>
        /// 将指定源流的值加密到目标流
        /// </summary>
        /// <param name="sin">源流</param>
        /// <param name="sout">目标流</param>
        public static void DESEncryptStream(Stream sin, Stream sout)
        {
            DESEncryptStream(sin, sout, Config.DefaultDESKey, Config.DefaultDESIV);
        }

        /// <summary>
        /// 将指定源流的值按照指定的加密密钥和加密向量加密到目标流
        /// </summary>        
        /// <param name="sin">源流</param>
        /// <param name="sout">目标流</param>
        /// <param name="desKey">加密密钥</param>
        /// <param name="desIV">加密向量</param>
        public static void DESEncryptStream(Stream sin, Stream sout, string desKey, string desIV)
        {
            DES desd = new DESCryptoServiceProvider();
            // DES takes an 8-byte key and an 8-byte IV, so both strings must be 8 ASCII
            // characters. Other lengths make the setter throw before the output stream is touched.
            desd.Key = Encoding.ASCII.GetBytes(desKey);
            desd.IV = Encoding.ASCII.GetBytes(desIV);

            DESCryptStream(sin, sout, desd, DESCryptMode.Encrypt);
        }

        public static void DESDecryptStream(Stream sin, Stream sout)
        {
            DESDecryptStream(sin, sout, Config.DefaultDESKey, Config.DefaultDESIV);
        }

        public static void DESDecryptStream(Stream sin, Stream sout, string desKey, string desIV)
        {
            DES desd = new DESCryptoServiceProvider();
            desd.Key = Encoding.ASCII.GetBytes(desKey);
            desd.IV = Encoding.ASCII.GetBytes(desIV);
            DESCryptStream(sin, sout, desd, DESCryptMode.Decrypt);
        }

        public static void DESCryptStream(Stream sin, Stream sout, DES des, DESCryptMode mode)
        {
            // The output is truncated first, so its previous contents are always discarded, even
            // if the transform later fails.
            sout.SetLength(0);
            byte[] bytIn = new byte[100];
            long lngBytesCrypted = 0;
            // Input is read from its current position in 100-byte chunks until as many bytes as
            // its total Length have passed through, so the input should be positioned at 0.
            long lngLen = sin.Length;
            int n;
            CryptoStream csout;

            if (mode == DESCryptMode.Encrypt)
            {
                csout = new CryptoStream(sout, des.CreateEncryptor(), CryptoStreamMode.Write);
            }
            else
            {
                csout = new CryptoStream(sout, des.CreateDecryptor(), CryptoStreamMode.Write);
            }

            try
            {
                while (lngBytesCrypted < lngLen)
                {
                    n = sin.Read(bytIn, 0, 100);
                    csout.Write(bytIn, 0, n);
                    lngBytesCrypted = lngBytesCrypted + n;
                }
                // FlushFinalBlock writes the last padded block on encryption and removes the
                // padding on decryption. Errors are logged and swallowed, so the caller gets no
                // exception and sout may hold partial output.
                csout.FlushFinalBlock();
            }
            catch (Exception e) { EventLoger.GetXMLLoger().Save(e.Message, EventTypes.数据运算, "Security.DESCryptStream()"); }
        }

        #region MD5

        /// <summary>
        /// MD5 32
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static string MD5Encrypt(string source)
        {
            MD5 md5 = new MD5CryptoServiceProvider();

            // Encoding.Default depends on the platform and system settings, so the same text can
            // hash differently where the default encoding differs.
            byte[] fromData = md5.ComputeHash(Encoding.Default.GetBytes(source));

            StringBuilder target = new StringBuilder();

            for (int i = 0; i < fromData.Length; i++)
            {
                // Each of the 16 hash bytes becomes two lowercase hex digits, giving a
                // 32-character string.
                target.Append(fromData[i].ToString("x2"));
            }

            return target.ToString();
        }

        #endregion
    }

    public enum DESCryptMode
    {
        Encrypt = 0, Decrypt = 1
    }

    public enum CodeTextType
    {
        ASCII = 0, Unicode = 1
    }
}

/*
 * Encrypts and decrypts UTF-8 text with AES in CBC mode and PKCS7 padding, passing ciphertext
 * around as Base64 text. Encrypt and Decrypt both build their key and IV bytes from caller strings
 * through GetAesKey and GetAesIV, so a round trip needs the same key and iv strings on both sides.
 * Encrypt lets exceptions propagate, while Decrypt turns any failure into an empty string.
 */
using System.Text;
using System.Security.Cryptography;

namespace Platform.ECQS
{
    public class AESHelper
    {
        /// <summary>
        /// 生成Aes密钥
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static byte[] GetAesKey(string key)
        {
            // Null and empty keys both throw here. Inside Decrypt this exception is caught and
            // becomes an empty result.
            if (string.IsNullOrEmpty(key))
            {
                throw new System.ArgumentNullException("key", "Aes密钥不能为空");
            }
            if (key.Length < 32)
            {
                // Short keys are right-padded with '0' characters to 32. For example, "abc"
                // becomes "abc" followed by 29 zeros, and a 40-character key keeps only its first
                // 32 characters.
                key = key.PadRight(32, '0');
            }
            if (key.Length > 32)
            {
                key = key.Substring(0, 32);
            }
            // The 32 characters give a 32-byte AES-256 key only when each one encodes to a single
            // UTF-8 byte.
            return Encoding.UTF8.GetBytes(key);
        }

        /// <summary>
        /// 16位IV
        /// </summary>
        /// <param name="iv"></param>
        /// <returns></returns>
        public static byte[] GetAesIV(string iv)
        {
            if (string.IsNullOrEmpty(iv))
            {
                throw new System.ArgumentNullException("iv", "AesIV不能为空");
            }
            if (iv.Length < 16)
            {
                // Applies the same padding and truncation as GetAesKey, but to 16 characters,
                // which matches the 16-byte AES block when the characters are ASCII.
                iv = iv.PadRight(16, '0');
            }
            if (iv.Length > 16)
            {
                iv = iv.Substring(0, 16);
            }
            return Encoding.UTF8.GetBytes(iv);
        }

        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="source"></param>
        /// <param name="key"></param>
        /// <param name="iv"></param>
        /// <returns></returns>
        public static string Encrypt(string source, string key, string iv)
        {
            using (AesCryptoServiceProvider aesProvider = new AesCryptoServiceProvider())
            {
                aesProvider.Key = GetAesKey(key);
                aesProvider.IV = GetAesIV(iv);
                aesProvider.Mode = CipherMode.CBC;
                aesProvider.Padding = PaddingMode.PKCS7;
                using (ICryptoTransform transform = aesProvider.CreateEncryptor())
                {
                    var source_buffer = Encoding.UTF8.GetBytes(source);
                    // TransformFinalBlock encrypts the whole input in one call and appends PKCS7
                    // padding, so the output is always a whole number of 16-byte blocks: 5 input
                    // bytes give 16, and 16 give 32.
                    var result_buffer = transform.TransformFinalBlock(source_buffer, 0, source_buffer.Length);
                    aesProvider.Clear();
                    aesProvider.Dispose();
                    return System.Convert.ToBase64String(result_buffer, 0, result_buffer.Length);
                }
            }
        }

        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="source"></param>
        /// <param name="key"></param>
        /// <param name="iv"></param>
        /// <returns></returns>
        public static string Decrypt(string source, string key, string iv)
        {
            try
            {
                using (AesCryptoServiceProvider aesProvider = new AesCryptoServiceProvider())
                {
                    aesProvider.Key = GetAesKey(key);
                    aesProvider.IV = GetAesIV(iv);
                    aesProvider.Mode = CipherMode.CBC;
                    aesProvider.Padding = PaddingMode.PKCS7;
                    using (ICryptoTransform transform = aesProvider.CreateDecryptor())
                    {
                        // Invalid Base64, a mismatched key or IV, or bad padding each throw inside
                        // this block and end in the catch below.
                        var source_buffer = System.Convert.FromBase64String(source);
                        var result_buffer = transform.TransformFinalBlock(source_buffer, 0, source_buffer.Length);
                        aesProvider.Clear();
                        return Encoding.UTF8.GetString(result_buffer);
                    }
                }
            }
            catch
            {
                // Any exception, including the empty-key check, yields an empty string, which is
                // the same result as decrypting an encrypted empty string.
                return "";
            }
        }
    }
}

/*
 * Encrypts and decrypts strings with AES under one static key. The fresh IV is stored in front of
 * the cipher text, so DecryptString can recover everything from the Base64 string alone.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace WelnoRix
{
    /// <summary>
    /// 备份数据加解密 (SSystem DoGhost/DoInstall): AES-256-CBC under the fixed key below, a random
    /// IV in front of the cipher text, all as Base64.
    /// </summary>
    public class Encrypt
    {
        /// <summary>
        /// SHA-256 of the fixed phrase gives 32 bytes, which selects AES-256; the key is computed
        /// once and shared by every instance.
        /// </summary>
        static readonly byte[] Key = new SHA256Managed().ComputeHash(Encoding.UTF8.GetBytes("WelnoRix.SSystem.DoGhost"));

        public string EncryptString(string text)
        {
            using (Aes aes = Aes.Create())
            using (ICryptoTransform t = aes.CreateEncryptor(Key, aes.IV))
            {
                byte[] data = Encoding.UTF8.GetBytes(text);
                byte[] body = t.TransformFinalBlock(data, 0, data.Length);
                // The layout is 16 IV bytes followed by the padded cipher text. For example, 5
                // UTF-8 bytes pad to one 16-byte block, so 32 bytes are Base64-encoded.
                byte[] all = new byte[16 + body.Length];
                aes.IV.CopyTo(all, 0);
                body.CopyTo(all, 16);
                return Convert.ToBase64String(all);
            }
        }

        public string DecryptString(string text)
        {
            byte[] all = Convert.FromBase64String(text);
            byte[] iv = new byte[16];
            // Fewer than 16 decoded bytes makes this copy throw.
            Array.Copy(all, iv, 16);
            using (Aes aes = Aes.Create())
            using (ICryptoTransform t = aes.CreateDecryptor(Key, iv))
            {
                return Encoding.UTF8.GetString(t.TransformFinalBlock(all, 16, all.Length - 16));
            }
        }
    }
}

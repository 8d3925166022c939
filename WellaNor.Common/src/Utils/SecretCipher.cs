using System;
using System.Configuration;
using System.Security.Cryptography;
using System.Text;

namespace WellaNor.Common.Utils
{
    /// <summary>
    /// Protects strings with AES (random IV per value) and an HMAC-SHA256 tag, written as base64
    /// of IV, cipher text and tag. The keys are derived per purpose from a secret, by default the
    /// one configured in the appSettings entry KeySetting, which every program that shares
    /// protected data must carry.
    /// </summary>
    internal sealed class SecretCipher
    {
        internal const string KeySetting = "WellaNor.Common.EncryptionKey";

        /// <summary>
        /// The IV is one AES block. The tag is the full 32-byte HMAC-SHA256 output.
        /// </summary>
        private const int IvLength = 16;
        private const int TagLength = 32;

        private readonly string purpose;
        private readonly string secret;
        /// <summary>
        /// Derived lazily. Concurrent first calls may both derive keys, but they compute equal
        /// arrays.
        /// </summary>
        private volatile byte[][] keys;

        internal SecretCipher(string purpose, string secret = null)
        {
            this.purpose = purpose;
            this.secret = secret;
        }

        /// <summary>Protects the text; null and empty stay as they are.</summary>
        internal string Protect(string text)
        {
            // Null and empty pass through unprotected, and Unprotect passes them back unchanged.
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }

            byte[][] k = this.Keys;
            using (var aes = Aes.Create())
            {
                aes.Key = k[0];
                aes.GenerateIV();
                byte[] plain = Encoding.UTF8.GetBytes(text);
                byte[] cipher;
                using (var encryptor = aes.CreateEncryptor())
                {
                    cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
                }

                // Layout is IV | cipher text | tag. A 5-byte UTF-8 text pads to one 16-byte block
                // (PKCS7 by default): 16 + 16 + 32 = 64 bytes, which is 88 base64 characters.
                var all = new byte[IvLength + cipher.Length + TagLength];
                Buffer.BlockCopy(aes.IV, 0, all, 0, IvLength);
                Buffer.BlockCopy(cipher, 0, all, IvLength, cipher.Length);
                // The tag covers the IV and the cipher text, so changing either one fails the
                // check in Unprotect.
                Buffer.BlockCopy(Tag(k[1], all, IvLength + cipher.Length), 0, all, IvLength + cipher.Length, TagLength);
                return Convert.ToBase64String(all);
            }
        }

        /// <summary>
        /// Returns the text Protect was given. Throws CryptographicException when the value was not
        /// protected for this purpose with this secret, or was changed.
        /// </summary>
        internal string Unprotect(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }

            byte[] all;
            try
            {
                all = Convert.FromBase64String(text);
            }
            catch (FormatException ex)
            {
                throw new CryptographicException("The value is not a protected value.", ex);
            }

            byte[][] k = this.Keys;
            int bodyLength = all.Length - TagLength;
            // The body must hold the IV plus at least one whole 16-byte block, as Protect always
            // writes. Inputs shorter than the tag give a negative length and are rejected here
            // too. For example, 64 bytes leaves a 32-byte body and 16 bytes of cipher text.
            if (bodyLength < IvLength + 16 || (bodyLength - IvLength) % 16 != 0)
            {
                throw new CryptographicException("The value is not a protected value.");
            }

            byte[] tag = Tag(k[1], all, bodyLength);
            // All 32 bytes are compared without an early exit, so the time taken does not depend
            // on where the first mismatch is.
            int diff = 0;
            for (int i = 0; i < TagLength; i++)
            {
                diff |= tag[i] ^ all[bodyLength + i];
            }

            if (diff != 0)
            {
                throw new CryptographicException("The value was not protected with this key, or was altered.");
            }

            // Decryption only happens after the tag matches.
            using (var aes = Aes.Create())
            {
                aes.Key = k[0];
                aes.IV = Slice(all, 0, IvLength);
                using (var decryptor = aes.CreateDecryptor())
                {
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(all, IvLength, bodyLength - IvLength));
                }
            }
        }

        private byte[][] Keys
        {
            get
            {
                if (this.keys == null)
                {
                    // An explicit secret overrides appSettings. The setting is read once per
                    // instance, so later changes to it are not seen.
                    string s = this.secret ?? ConfigurationManager.AppSettings[KeySetting];
                    if (string.IsNullOrEmpty(s))
                    {
                        throw new ConfigurationErrorsException(string.Format("The appSettings entry '{0}' holding the data protection key is not set.", KeySetting));
                    }

                    using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(s)))
                    {
                        // Each 32-byte HMAC output serves directly as a key, so AES runs with a
                        // 256-bit key. Other purposes or secrets give other keys, so their values
                        // fail the tag check here.
                        this.keys = new[]
                        {
                            hmac.ComputeHash(Encoding.UTF8.GetBytes(this.purpose + "/aes")),
                            hmac.ComputeHash(Encoding.UTF8.GetBytes(this.purpose + "/mac"))
                        };
                    }
                }

                return this.keys;
            }
        }

        private static byte[] Tag(byte[] key, byte[] data, int length)
        {
            using (var hmac = new HMACSHA256(key))
            {
                return hmac.ComputeHash(data, 0, length);
            }
        }

        private static byte[] Slice(byte[] data, int offset, int length)
        {
            var part = new byte[length];
            Buffer.BlockCopy(data, offset, part, 0, length);
            return part;
        }
    }
}

using System.IO;
using System.Security.Cryptography;
using WellaNor.Common.Utils;

namespace WellaNor.Common.Security
{
    /// <summary>
    /// Reads a password kept encrypted in a file, with the key kept in another file.
    /// </summary>
    public class DecryptClass
    {
        /// <summary>
        /// The password in passwordFile, encrypted as EncryptionHelpers does but with the text of
        /// keyFile as key. Returns an empty string when a file cannot be read or the password
        /// cannot be decrypted with that key.
        /// </summary>
        public string DecryptFile(string passwordFile, string keyFile)
        {
            try
            {
                string key = File.ReadAllText(keyFile).Trim();
                if (key.Length == 0)
                {
                    return string.Empty;
                }

                var cipher = new SecretCipher(EncryptionHelpers.Purpose, key);
                return cipher.Unprotect(File.ReadAllText(passwordFile).Trim()) ?? string.Empty;
            }
            catch (IOException)
            {
                return string.Empty;
            }
            catch (CryptographicException)
            {
                return string.Empty;
            }
        }
    }
}

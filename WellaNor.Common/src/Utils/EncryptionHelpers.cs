namespace WellaNor.Common.Utils
{
    /// <summary>
    /// Encrypts values for storage in the database and decrypts them when read. Null and empty
    /// values pass unchanged.
    /// </summary>
    public static class EncryptionHelpers
    {
        internal const string Purpose = "WellaNor.Common.Utils.EncryptionHelpers";

        private static readonly SecretCipher Cipher = new SecretCipher(Purpose);

        public static string Encrypt(string value)
        {
            return Cipher.Protect(value);
        }

        public static string Decrypt(string value)
        {
            return Cipher.Unprotect(value);
        }
    }
}

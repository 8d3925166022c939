namespace WellaNor.Common.Utils
{
    /// <summary>
    /// Scrambles secret values while they are held in memory, shown or passed between programs, so
    /// that they are never plain text outside the code that uses them. Uses its own key, so a
    /// scrambled value cannot be decrypted and an encrypted one cannot be unscrambled. Null and
    /// empty values pass unchanged.
    /// </summary>
    public static class ScramblerHelpers
    {
        private static readonly SecretCipher Cipher = new SecretCipher("WellaNor.Common.Utils.ScramblerHelpers");

        public static string Scramble(string value)
        {
            return Cipher.Protect(value);
        }

        public static string Unscramble(string value)
        {
            return Cipher.Unprotect(value);
        }
    }
}

using WellaNor.Common.Utils;

namespace WellaNor.Repository
{
    /// <summary>
    /// Scrambles secret values (passwords, keys, encrypted properties) that clients send to the
    /// repository and unscrambles those read back, with the scrambler the repository itself uses
    /// (<see cref="ScramblerHelpers"/>), so both sides read each other's values.
    /// </summary>
    public static class ScramblerHelpersClient
    {
        /// <summary>
        /// Scrambles a value; null and empty values are returned as they are.
        /// </summary>
        public static string Scramble(this string value)
        {
            return ScramblerHelpers.Scramble(value);
        }

        /// <param name="value">The plain value.</param>
        /// <param name="normalizeLineEndings">True to keep multi-line text (key material) with CR LF line ends.</param>
        public static string Scramble(this string value, bool normalizeLineEndings)
        {
            if (normalizeLineEndings && value != null)
            {
                value = value.Replace("\r\n", "\n").Replace("\n", "\r\n");
            }

            return ScramblerHelpers.Scramble(value);
        }

        /// <summary>
        /// Unscrambles a value made by <see cref="Scramble"/>.
        /// </summary>
        public static string Unscramble(this string value)
        {
            return ScramblerHelpers.Unscramble(value);
        }
    }
}

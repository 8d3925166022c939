/*
 * Checks whether a string looks like an e-mail address. Everything after the first @ is converted
 * to its ASCII IDN form, e.g. bücher.example becomes xn--bcher-kva.example. The whole string is
 * then matched case-insensitively, accepting quoted or dot-separated local parts and either
 * hostnames or bracketed IPv4 domains.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace WellaNor.Web.Controls
{
	internal class RegexUtilities
	{
		/// <summary>
		/// Reset at the start of each IsValidEmail call and set by DomainMapper during
		/// Regex.Replace; this is how a failed IDN conversion reaches the caller.
		/// </summary>
		private bool invalid = false;

		/// <summary>
		/// Regular expression built for a valid RFC822 address.
        /// http://www.regular-expressions.info/email.html
		/// </summary>
        public bool IsValidEmail(string strIn)
        {
            invalid = false;

            if (String.IsNullOrEmpty(strIn))
                return false;

            // Use IdnMapping class to convert Unicode domain names.
            strIn = Regex.Replace(strIn, @"(@)(.+)$", this.DomainMapper);

            if (invalid)
                return false;

            return Regex.IsMatch(strIn,
                   @"^(?("")(""[^""]+?""@)|(([0-9a-z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-z])@))" +
                   @"(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-z][-\w]*[0-9a-z]*\.)+[a-z0-9]{2,17}))$",
                   RegexOptions.IgnoreCase);
        }

        private string DomainMapper(Match match)
        {
            // IdnMapping class with default property values.
            IdnMapping idn = new IdnMapping();
            
            string domainName = match.Groups[2].Value;
            try
            {
                domainName = idn.GetAscii(domainName);
            }
            catch (ArgumentException)
            {
                invalid = true;
            }
            return match.Groups[1].Value + domainName;
        }
	}
}

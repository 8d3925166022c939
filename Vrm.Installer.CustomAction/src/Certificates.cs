/*
 * Holds five strings describing one certificate (name, issuer, issuer name, hash string and
 * thumbprint) as a plain data object; nothing here reads a certificate store or checks the values.
 */
using System.DirectoryServices;
using System.Security.Cryptography;
using Microsoft.Deployment.WindowsInstaller;
using System.Windows.Forms;
using Installer.Common.CustomAction;

namespace Vrm.Installer.CustomAction
{
    public class Certificates
    {
        public string CName { get; set; }
        public string CIssuer { get; set; }
        public string CIssuerName { get; set; }
        public string CHashString { get; set; }
        public string CThumbPrint { get; set; }


        /// <summary>
        /// Copies each argument into its property unchanged, with no null or format checks, and the
        /// public setters let callers overwrite any value later.
        /// </summary>
        public Certificates(string cName, string cIssuer, string cIssuerName, string cHashString, string cThumbPrint)
        {
            CName = cName;
            CIssuer = cIssuer;
            CIssuerName = cIssuerName;
            CHashString = cHashString;
            CThumbPrint = cThumbPrint;
        }
    }
}

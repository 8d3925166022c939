/*
 * Reads the SSL certificate a host serves at its /host/ssl_cert URL and outputs the certificate's
 * thumbprint as colon-separated hex pairs. Execute downloads the certificate with the given
 * credentials into a temporary file named after the host, then loads it into an X509Certificate2.
 * It formats the thumbprint, deletes the file and sets HostThumbprint. The output can be passed to
 * CreateHostObject as the SSL thumbprint when adding the host.
 */
namespace WellaNor.EvteToModel.Activities
{
    using System.Activities;
    using System.ComponentModel;
    using System.Drawing;
    using WellaNor.Repository;
    using System.IO;
    using System.Net;
    using System.Net.Security;
    using System.Security.Cryptography.X509Certificates;
    using System.Security.Cryptography;
    using System.Globalization;

    /// <summary>
    /// Get the host's SSL certificate thumbprint.
    /// </summary>
    [ToolboxBitmap(typeof(GetHostThumbprint), "Presentation.wmware_icon.png")]
    [CdkVisible(false)]
    [Designer(typeof(WellaNor.EvteToModel.Activities.Presentation.GetHostThumbprintDesigner))]
    public sealed class GetHostThumbprint : CodeActivity
    {
        // Root of certificate URL
        private const string SslCertUrl = "https://{0}/host/ssl_cert";

        // Root of certificate file name
        private const string SslCertFileName = "{0}_cert";

        /// <summary>
        /// Gets or sets the HostName input parameter.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> HostName { get; set; }

        /// <summary>
        /// Gets or sets the UserName input parameter.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> UserName { get; set; }

        /// <summary>
        /// Gets or sets the Password input parameter.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Password { get; set; }

        /// <summary>
        /// Gets or sets the Host Thumbprint output parameter.
        /// </summary>        
        [RequiredArgument]
        public OutArgument<string> HostThumbprint { get; set; }

        /// <summary>
        /// Execute operation
        /// </summary>
        /// <param name="context">The context on which to execute</param>
        protected override void Execute(CodeActivityContext context) 
        {
            // Get the inputs
            string hostname = this.HostName.Get(context);
            string username = this.UserName.Get(context);
            // The password input is stored scrambled and must be unscrambled before it goes into
            // the network credentials.
            string password = ScramblerHelpersClient.Unscramble(this.Password.Get(context));

            // Create the certificate
            X509Certificate2 x509Cert = new X509Certificate2();

            // Get the URL string
            string certStrUrl = string.Format(CultureInfo.InvariantCulture, SslCertUrl, hostname);

            // Get the file name string
            string certStrFile = string.Format(CultureInfo.InvariantCulture, SslCertFileName, hostname);

            // Create the network credentials with the username and password
            NetworkCredential nc = new NetworkCredential();
            nc.UserName = username;
            nc.Password = password;

            // Download the file, allowing the host's self signed certificate for this request only
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(certStrUrl);
            request.Credentials = nc;
            request.ServerCertificateValidationCallback = delegate(object sender, X509Certificate cert, X509Chain chain, SslPolicyErrors errors)
            {
                return true;
            };

            // The nested using blocks close the response, its stream and the file before the file
            // is read back. The file name is a relative path, so the file lands in the process's
            // current directory, and File.Create overwrites any earlier file with that name.
            using (WebResponse response = request.GetResponse())
            using (Stream responseStream = response.GetResponseStream())
            using (FileStream fileStream = File.Create(certStrFile))
            {
                // The response body is written unchanged, so the file holds the certificate in
                // whatever encoding the host returns, and X509Certificate2.Import must accept that
                // encoding.
                responseStream.CopyTo(fileStream);
            }

            // Read the file into memory
            byte[] cert = File.ReadAllBytes(certStrFile);

            // Import the certificate
            x509Cert.Import(cert);

            // Get the thumbprint
            string thumbprint = x509Cert.Thumbprint.ToString();
            
            // Insert colons for readability
            for (int i = 2; i < thumbprint.Length; i += 3)
            {
                // Each insert lengthens the string, which is why i steps by 3 and the bound is
                // re-read on every pass. Example: "ABCDEF" becomes "AB:CDEF" at i = 2 and
                // "AB:CD:EF" at i = 5, and the loop stops at i = 8. A 40-character SHA-1
                // thumbprint gets 19 colons and ends 59 characters long.
                thumbprint = thumbprint.Insert(i, ":");
            }

            // Delete the file
            File.Delete(certStrFile);

            // Set the output
            this.HostThumbprint.Set(context, thumbprint);
        }
    }
}

namespace WellaNor.Setup.Security
{
    using System;
    using System.Globalization;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;

    /// <summary>
    /// Makes the web site's self-signed certificate in the machine's personal store.
    /// </summary>
    public static class GenerateCertificate
    {
        /// <summary>Creates a certificate for the host, valid for the given years, and stores it (with its key) under the friendly name.</summary>
        /// <returns>The certificate, null with the reason in the message when it can't be made or stored.</returns>
        public static X509Certificate2 SelfSigned(string friendlyName, string hostName, int keyBitLength, int validYears, out string message)
        {
            try
            {
                using (RSA key = RSA.Create(keyBitLength))
                {
                    var request = new CertificateRequest("CN=" + hostName, key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                    using (X509Certificate2 created = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(validYears)))
                    {
                        var certificate = new X509Certificate2(created.Export(X509ContentType.Pfx), (string)null, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.PersistKeySet) { FriendlyName = friendlyName };
                        using (var store = new X509Store(StoreName.My, StoreLocation.LocalMachine))
                        {
                            store.Open(OpenFlags.ReadWrite);
                            store.Add(certificate);
                        }

                        message = string.Format(CultureInfo.CurrentCulture, "Certificate {0} ({1}) created for {2}.", friendlyName, certificate.Thumbprint, hostName);
                        return certificate;
                    }
                }
            }
            catch (Exception e) when (e is CryptographicException || e is PlatformNotSupportedException || e is UnauthorizedAccessException)
            {
                message = string.Format(CultureInfo.CurrentCulture, "The certificate for {0} could not be created: {1}", hostName, e.Message);
                return null;
            }
        }
    }
}

/*
 * Sends a stored key pair secret as a downloadable .pem file. The key pair is found by
 * VirtualMachineID as a Guid or, when that value is absent, by KeyPairId as an integer. The secret
 * is unscrambled before it is written. Missing, malformed or unmatched IDs become banner messages,
 * and so does any other exception.
 */
using System;
using System.Linq;
using WellaNor.Web.Controls;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using System.IO;
using System.Text.RegularExpressions;

namespace WellaNor.Web.Leases
{
    public partial class ExportCertificate : VmpsPage
    {
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                string id = Request["VirtualMachineID"];
                // VirtualMachineID is used whenever it is present, even if KeyPairId is also
                // given.
                bool byMachine = !string.IsNullOrEmpty(id);
                if (!byMachine)
                {
                    id = Request["KeyPairId"];
                }
                if (string.IsNullOrEmpty(id))
                {
                    Banner.AddError("Missing required parameter.");
                    return;
                }

                string certificate = null;
                string name;
                try
                {
                    // Guid.Parse and int.Parse throw FormatException on bad text, which is
                    // reported as a badly formatted parameter. An integer that is too large throws
                    // OverflowException, which reaches the outer handler instead.
                    if (byMachine)
                    {
                        certificate = GetCertificate(Guid.Parse(id), out name);
                    }
                    else
                    {
                        certificate = GetCertificate(int.Parse(id), out name);
                    }
                }
                catch (FormatException)
                {
                    Banner.AddError(Resources.Messages.BadlyFormattedParmeter, id);
                    return;
                }

                if (certificate == null)
                {
                    // The message says which lookup failed, by machine or by key pair.
                    Banner.AddError(byMachine ? Resources.Messages.CannotFindCertificateMachine : Resources.Messages.CannotFindCertificateKeyPair, id);
                    return;
                }

                GenerateCertificate(certificate, name);
            }
            catch (Exception ex)
            {
                Banner.AddLine(ex);
            }
        }

        /// <summary>
        /// Succeeds only when an instance with a key pair exists for the machine and the machine
        /// record itself is found. The file name comes from the machine and the secret from the
        /// instance's key pair; otherwise both outputs are null.
        /// </summary>
        public string GetCertificate(Guid machineId, out string name)
        {
            var instance = Context.GetServiceContext<WellaNor.AmazonWSModel.AmazonWSModelEntities>().Instances
                .Expand(am => am.KeyPair)
                .Where(am => am.VirtualMachineId == machineId)
                .FirstOrDefault();
            if (instance != null && instance.KeyPair != null)
            {
                var machine = Context.GetServiceContext<ManagementModelEntities>().VirtualMachines
                    .Where(vm => vm.VirtualMachineID == machineId && true)
                    .FirstOrDefault();

                if (machine != null)
                {
                    name = machine.VirtualMachineName;
                    return instance.KeyPair.SecretKey;
                }
            }

            name = null;
            return null;
        }

        /// <summary>
        /// The file name comes from the key pair's own name; both outputs are null when no key pair
        /// has this ID.
        /// </summary>
        public string GetCertificate(int keyPairId, out string name)
        {
            var keyPair = Context.GetServiceContext<WellaNor.AmazonWSModel.AmazonWSModelEntities>().KeyPairs
                .Where(kp => kp.Id == keyPairId && true)
                .FirstOrDefault();

            if (keyPair != null)
            {
                name = keyPair.Name;
                return keyPair.SecretKey;
            }

            name = null;
            return null;
        }
        
        private void GenerateCertificate(string secretKey, string name)
        {
            // Removes characters that Windows forbids in file names, so "web/01" gives
            // "web01_certificate.pem".
            var cleanName = Regex.Replace(name, @"[<>:""/\\\|\?\*]", string.Empty);
            var pemFile = string.Format("{0}_certificate.pem", cleanName);
            Response.ClearContent();
            Response.ContentType = "text/pem";
            Response.AddHeader("Content-Disposition", string.Format("attachment; filename=\"{0}\"", pemFile));
            var sw = new StreamWriter(Response.OutputStream);
            // Line feeds in the unscrambled text become the server's newline sequence before the
            // text is written.
            sw.WriteLine(ScramblerHelpersClient.Unscramble(secretKey).Replace("\n", Environment.NewLine));
            sw.Flush();
            Response.Flush();
            Response.End();
        }
    }
}

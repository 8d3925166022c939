/*
 * Streams the stored secret key of a virtual machine's key pair, or of a key pair picked directly,
 * to the browser as a downloaded .pem file. OnLoad reads VirtualMachineID (a Guid) or, failing
 * that, KeyPairId (an int), and calls the matching GetCertificate overload. It reports missing,
 * unparsable or unfound input through Banner. Each overload returns null unless the record exists
 * and the current user passes its rights check, and it sets the name used for the file.
 * GenerateCertificate then replaces the page output with the key text.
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
                // When both parameters are given, VirtualMachineID is used, and KeyPairId is read
                // only when VirtualMachineID is absent or empty.
                bool byMachine = !string.IsNullOrEmpty(id);
                if (!byMachine)
                {
                    id = Request["KeyPairId"];
                }
                // The id is empty here only when neither parameter has a value.
                if (string.IsNullOrEmpty(id))
                {
                    Banner.AddError("Missing required parameter.");
                    return;
                }

                string certificate = null;
                string name;
                // Guid.Parse and int.Parse throw FormatException for text such as "abc". That is
                // shown as a parameter error instead of reaching the outer catch.
                try
                {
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

                // Null stands for both a missing record and a user without rights, so both cases
                // show the same message.
                if (certificate == null)
                {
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

        public string GetCertificate(Guid machineId, out string name)
        {
            // The key pair comes from the instance in the Amazon model, while the owner and group
            // come from VirtualMachineExt in the management model. Both records must be found
            // before rights are checked.
            var instance = Context.GetServiceContext<WellaNor.AmazonWSModel.AmazonWSModelEntities>().Instances
                .Expand(am => am.KeyPair)
                .Where(am => am.VirtualMachineId == machineId)
                .FirstOrDefault();
            if (instance != null && instance.KeyPair != null)
            {
                var machine = Context.GetServiceContext<ManagementModelEntities>().VirtualMachines
                    .Expand(vm => vm.VirtualMachineExt)
                    .Where(vm => vm.VirtualMachineID == machineId && true)
                    .FirstOrDefault();

                // VirtualMachineExt is expanded above because MayActOn reads the owner name and
                // group from it.
                if (machine != null && MayActOn(machine))
                {
                    name = machine.VirtualMachineName;
                    return instance.KeyPair.SecretKey;
                }
            }

            // Every failing path ends here, so name is null whenever the result is null.
            name = null;
            return null;
        }

        public string GetCertificate(int keyPairId, out string name)
        {
            var keyPair = Context.GetServiceContext<WellaNor.AmazonWSModel.AmazonWSModelEntities>().KeyPairs
                .Where(kp => kp.Id == keyPairId && true)
                .FirstOrDefault();

            // Key pairs are exported only with the rights of the key pair page (EditKeyPairs).
            if (keyPair != null && User.IsInRole("Manage Hosts"))
            {
                name = keyPair.Name;
                return keyPair.SecretKey;
            }

            name = null;
            return null;
        }
        
        /// <summary>
        /// True for the machine's owner, a manager or support user of its group, or an enterprise
        /// administrator, the users VirtualMachineAuthorizer lets act on a machine.
        /// </summary>
        private bool MayActOn(VirtualMachine machine)
        {
            var ext = machine.VirtualMachineExt;
            // The group-scoped role names are built from the machine's group name. A null
            // VirtualMachineExt leaves only the Manage Hosts role.
            return (ext != null && (ext.UserName == User.Identity.Name
                    || User.IsInRole(DataHelper.GetGroupScopedTaskName(ext.GroupName, "Manage Any Group Virtual Machine"))
                    || User.IsInRole(DataHelper.GetGroupScopedTaskName(ext.GroupName, "Operate On Behalf Of User"))))
                || User.IsInRole("Manage Hosts");
        }

        private void GenerateCertificate(string secretKey, string name)
        {
            // Strips the characters that Windows forbids in file names, so a machine named
            // "web/01" downloads as "web01_certificate.pem".
            var cleanName = Regex.Replace(name, @"[<>:""/\\\|\?\*]", string.Empty);
            var pemFile = string.Format("{0}_certificate.pem", cleanName);
            Response.ClearContent();
            Response.ContentType = "text/pem";
            Response.AddHeader("Content-Disposition", string.Format("attachment; filename=\"{0}\"", pemFile));
            var sw = new StreamWriter(Response.OutputStream);
            // The key text from Unscramble has its \n line breaks rewritten to Environment.NewLine
            // before it is written.
            sw.WriteLine(ScramblerHelpersClient.Unscramble(secretKey).Replace("\n", Environment.NewLine));
            sw.Flush();
            Response.Flush();
            // Ends the response so that no page markup follows the key text.
            Response.End();
        }
    }
}

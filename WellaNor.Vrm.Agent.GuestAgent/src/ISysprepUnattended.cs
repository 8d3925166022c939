/*
 * Declares the operations for filling in an unattended-setup answer file, named by AnswerFile:
 * accounts, machine identity, domain or workgroup membership, auto logon and first-logon commands,
 * with WriteTo serializing the result.
 */
using System;
using System.IO;

namespace WellaNor.Vrm.Agent {
   public interface ISysprepUnattended {
      string AnswerFile { get; }
      void LocalAdministratorPassword(string password, bool isEncrypted);
      void TimeZone(string timeZone);
      void ProductKey(string productKey);
      void MachineName(string name);
      void MachineOwnerName(string name);
      void MachineOrganizationName(string name);
      void MachineObjectOU(string machineObjectOU);
      void JoinMachineToWorkgroup(string workgroup);
      void JoinMachineToDomain(string username, string userDomain, string password, string domain);
      void AddDomainUserToGroup(string domain, string username, string group);
      void AutoLogon(string domain, string username, string password, int logonCount, bool isEncrypted);
      void AddFirstLogonCommand(string commandLine, string descripition, int order);
      void PreventNeedForUserInput();
      /// <summary>
      /// Make the setting calls first, because the output holds only changes made before WriteTo is
      /// called.
      /// </summary>
      void WriteTo(Stream stream);
   }
}

/*
 * Contract for editing a sysprep answer document. Setters cover user, regional and domain values,
 * AddStaticAddress adds an adapter configuration, AppendCommand queues a run-once command, and
 * WriteTo serialises the edited result to a stream.
 */
using System.IO;

namespace WellaNor.Common.Sysprep
{
    public interface ISysprepAnswer
    {
        void AddStaticAddress(StaticAddress staticAddress);
        void AppendCommand(string command);

        void SetOrganizationName(string organizationName);
        void SetOwnerName(string ownerName);
        void SetProductKey(string productKey);
        void SetTimeZone(string timeZone);
        void SetWorkgroup(string workGroup);
        void SetDomainName(string domainName);
        void SetDomainAdministrator(string administrator);
        void SetDomainAdministratorPassword(string password);
        void SetMachineObjectOU(string ou);

        void WriteTo(Stream stream);
    }
}

using System.Net.Mail;

namespace WellaNor.VMPS.Service.Email
{
    public partial class DefaultEmailProvider :  VMPSPlugins.Contracts.Interfaces.IVMPSEmailProvider
    {
    }
}

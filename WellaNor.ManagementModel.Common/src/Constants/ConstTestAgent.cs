using System.Collections.Generic;

namespace WellaNor.ManagementModel.Common.Constants
{
    /// <summary>
    /// The test agent, which stands in for the platforms named here: hosts of its interface type "Test" serve
    /// reservations of these platform types too.
    /// </summary>
    public static class ConstTestAgent
    {
        public static readonly IList<string> SupportedInterfaceTypes = new[] { "vSphere", "HyperV", "CitrixXen", "Scvmm", "Kvm" };
    }
}

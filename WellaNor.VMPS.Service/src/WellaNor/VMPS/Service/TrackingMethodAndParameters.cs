using System.Reflection;

namespace WellaNor.VMPS.Service
{
    /// <summary>
    /// Purpose: Container for holding a method info along with its parameters, so that the parameters
    /// are still valid when the tracking method is executed later.
    /// </summary>
    public class TrackingMethodAndParameters
    {
        /// <summary>
        /// Null parameters become an empty array; the method must be static, since Invoke passes a
        /// null target.
        /// </summary>
        public TrackingMethodAndParameters(MethodInfo methodInfo, object[] parameters)
        {
            MethodInfo = methodInfo;
            Parameters = parameters ?? new object[0];
        }

        private MethodInfo MethodInfo { get; set; }
        private object[] Parameters { get; set; }

        /// <summary>
        /// Invokes the method info with the specified parameters
        /// </summary>
        public void Invoke()
        {
            // Exceptions from the method arrive wrapped in TargetInvocationException.
            MethodInfo.Invoke(null, Parameters);
        }
    }
}

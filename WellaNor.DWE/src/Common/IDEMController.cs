namespace WellaNor.DWE.Common
{
    using System;

    /// <summary>
    /// Represents a controller that can execute workflow instances associated with a workflow definition.
    /// </summary>
    public interface IDEMController : IDisposable
    {
        /// <summary>
        /// Starts the controller.
        /// </summary>
        void Startup();

        /// <summary>
        /// Stops the controller.
        /// </summary>
        void Closedown();
    }
}

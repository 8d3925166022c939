using System.Collections.Generic;

namespace WellaNor.Vrm.Agent
{
  /// <summary>
  /// Exposes methods necessary for integration points which need to respond to a task that was requested by the server to be performed.
  /// </summary>
  /// <typeparam name="TGenericMachine">The integration machine type.</typeparam>
  public interface IGenericIntegration<TGenericMachine>
  {
    /// <summary>
    /// Returns a success flag and passes back a message and any result properties.
    /// </summary>
    bool ProcessAnyTask(string task, TGenericMachine machine, out string message, out Dictionary<string, string> properties);
  }
}

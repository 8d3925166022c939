/*
 * Contract that runs a PowerShell request built from request data and script data, then returns
 * the request.
 */
namespace WellaNor.Vrm.Agent
{
  public interface IPowerShellRequestService
  {
    PowerShellRequest Execute(PowerShellRequestData requestData, PowerShellScriptData data);
  }
}

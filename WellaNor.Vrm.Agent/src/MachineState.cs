/*
 * Machine power states from 0 to 4. Halted and PoweredOff alias Stopped (1), and PoweredOn aliases
 * Running (0).
 */
namespace WellaNor.Vrm.Agent
{
  public enum MachineState
  {

    Running = 0,
    Stopped = 1,
		Halted = 1,
    Paused = 2,
    Suspended = 3,
    Unknown = 4,
    PoweredOn = Running,
    PoweredOff = Stopped
  }
  
}

/*
 * Simulated host power, reported as "ON" or "OFF" in power-status replies.
 */
namespace WellaNor.IloModel.TestAgent
{
    internal enum State
    {
        Off = 0,
        On = 1
    }
}

namespace WellaNor.Setup.Wizard.CommandLine
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Gives the (windowed) program the console of the shell that started it, for console runs.
    /// </summary>
    public static class CommandLineConsoleSetup
    {
        private const int AttachParentProcess = -1;

        public static void InitConsoleHandles()
        {
            try
            {
                AttachConsole(AttachParentProcess);
            }
            catch (Exception e) when (e is DllNotFoundException || e is EntryPointNotFoundException)
            {
                // No Windows console API: the program already writes to the console it was started from.
            }
        }

        public static void ReleaseConsoleHandles()
        {
            try
            {
                FreeConsole();
            }
            catch (Exception e) when (e is DllNotFoundException || e is EntryPointNotFoundException)
            {
            }
        }

        [DllImport("kernel32.dll")]
        private static extern bool AttachConsole(int processId);

        [DllImport("kernel32.dll")]
        private static extern bool FreeConsole();
    }
}

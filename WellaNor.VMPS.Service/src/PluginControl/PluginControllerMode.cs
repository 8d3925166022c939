using System;

namespace PluginControl
{
	/// <summary>
	/// Enum for the description of the mode the plugin controller is in.
	/// </summary>
	[Serializable()]
	public enum PluginControllerMode
	{
		/// <summary>
		/// Default, not set, bad!
		/// </summary>
		Undefined,

		/// <summary>
		/// Initial directory scan complete.
		/// </summary>
		InitialDirectoryScan,

		/// <summary>
		/// Monitoreing Directory
		/// </summary>
		ContinuousDirectoryMonitoring,
	}
}

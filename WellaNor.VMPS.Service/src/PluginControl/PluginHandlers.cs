namespace PluginControl
{
	/// <summary>
	/// Handler called when a plugin was added.
	/// </summary>
	public delegate void AddedPluginHandler(object sender, PluginEventArgs e);

	/// <summary>
	/// Handler called when a plugin was removed.
	/// </summary>
	public delegate void RemovedPluginHandler(object sender, PluginEventArgs e);
}

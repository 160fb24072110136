namespace SkyEditorBase
{
	/// <summary>
	/// A window in its plainest form, built on first read of My.Windows.PluginWindow.
	/// </summary>
	public class PluginWindow : System.Windows.Window
	{
	}
}

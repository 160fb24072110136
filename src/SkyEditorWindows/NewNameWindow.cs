namespace SkyEditorBase.SkyEditorWindows
{
	/// <summary>
	/// A window in its plainest form, built on first read of My.Windows.NewNameWindow.
	/// </summary>
	public class NewNameWindow : System.Windows.Window
	{
	}
}

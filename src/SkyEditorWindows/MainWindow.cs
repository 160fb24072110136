namespace SkyEditorBase.SkyEditorWindows
{
	/// <summary>
	/// A window in its plainest form, built on first read of My.Windows.MainWindow.
	/// </summary>
	public class MainWindow : System.Windows.Window
	{
	}
}

namespace SkyEditorBase.SkyEditorWindows
{
	/// <summary>
	/// A window in its plainest form, built on first read of My.Windows.BackgroundTaskWait.
	/// </summary>
	public class BackgroundTaskWait : System.Windows.Window
	{
	}
}

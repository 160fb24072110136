/*
 * Exposes the project's settings object through a static property that returns MySettings.Default
 * on every read.
 */
using System.Diagnostics;
using System.ComponentModel.Design;
using Microsoft.VisualBasic;

namespace SkyEditorBase.My
{
	[Microsoft.VisualBasic.CompilerServices.StandardModule()]
	[DebuggerNonUserCode()]
	[HideModuleName()]
	internal sealed class MySettingsProperty
	{
		[HelpKeyword("My.Settings")]
		internal static global::SkyEditorBase.My.MySettings Settings
		{
			get
			{
				return global::SkyEditorBase.My.MySettings.Default;
			}
		}
	}
}

using System.Xml.Schema;
using System.Diagnostics;
using System.ComponentModel.Design;
using System.Security.Cryptography;
using System.Runtime;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media.Effects;
using System.Windows.Media.Animation;
using System.Windows.Media.TextFormatting;
using System.Windows.Automation;
using System.Windows.Ink;
using System.Windows.Controls;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.Logging;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;

namespace SkyEditorBase.My
{
	[Microsoft.VisualBasic.CompilerServices.StandardModule()]
	[DebuggerNonUserCode()]
	[HideModuleName()]
	internal sealed class MySettingsProperty
	{
		/// <summary>
		/// Forwards to MySettings.Default, so every read of Settings reaches the same settings
		/// object and changes made through it are seen by all callers.
		/// </summary>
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

using System;
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace SkyEditorBase.My
{
	[StandardModule()]
	[HideModuleName()]
	internal sealed class MyProject
	{
		/// <summary>
		/// Builds one T on the first read, once even when several threads read it first at the
		/// same time, and hands out that instance on every later read from any thread. T is made
		/// through its public parameterless constructor without a new() constraint, so naming
		/// the provider does not load the types of T's fields.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		internal sealed class ThreadSafeObjectProvider<T>
		{
			private readonly Lazy<T> m_Instance = new Lazy<T>();

			internal T GetInstance
			{
				[DebuggerHidden()]
				get
				{
					return m_Instance.Value;
				}
			}
		}
	}
}

/*
 * Gives the WPF project shortcuts to its windows, the running application, and shared Computer,
 * User and Log objects. MyWindows creates each window on first read of its property and caches it
 * in a field. Setting a property to null clears that field, so the next read builds a new window.
 * A per-thread table of window types under construction stops a window's constructor from reading
 * its own property again. The outer static properties hand out their objects through
 * MyProject.ThreadSafeObjectProvider holders.
 */
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.VisualBasic;
using System;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;

namespace SkyEditorBase.My
{    
	[StandardModule()]
	[HideModuleName()]
	sealed class MyWpfExtension
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		[MyGroupCollection("System.Windows.Window", "Create__Instance__", "Dispose__Instance__", "My.MyWpfExtenstionModule.Windows")]
		internal sealed class MyWindows
		{
			/// <summary>
			/// Cached windows; null means the window has not been created yet or was cleared
			/// through its setter.
			/// </summary>
			public SkyEditorBase.SkyEditorWindows.BackgroundTaskWait m_BackgroundTaskWait;
			public SkyEditorBase.SkyEditorWindows.GameTypeSelector m_GameTypeSelector;
			public SkyEditorBase.SkyEditorWindows.MainWindow m_MainWindow;
			public SkyEditorBase.SkyEditorWindows.NewNameWindow m_NewNameWindow;
			public PluginWindow m_PluginWindow;

			/// <summary>
			/// Thread-static, so each thread tracks only its own windows under construction; it
			/// stays null until that thread first creates a window.
			/// </summary>
			[ThreadStatic()]
			static System.Collections.Hashtable s_WindowBeingCreated;
			
			public SkyEditorBase.SkyEditorWindows.BackgroundTaskWait BackgroundTaskWait 
			{ 
				[DebuggerNonUserCode()]
				get
				{
					
					// The result is stored back so later reads return the same window instead of
					// constructing another.
					m_BackgroundTaskWait = Create__Instance__(m_BackgroundTaskWait);
					return m_BackgroundTaskWait;
				}
				[DebuggerNonUserCode()]
				set
				{
					// Assigning the value already held, including null when nothing is cached,
					// does nothing.
					if (value == m_BackgroundTaskWait)
					{
						return;
					}

					// Only null is accepted; it clears the cached reference but does not close the
					// window itself.
					if (value is object)
						throw new ArgumentException("Property can only be set to Nothing");
					Dispose__Instance__(ref m_BackgroundTaskWait);
				}
			}
			
			public SkyEditorBase.SkyEditorWindows.GameTypeSelector GameTypeSelector 
			{ 
				[DebuggerNonUserCode()]
				get
				{
					
					m_GameTypeSelector = Create__Instance__(m_GameTypeSelector);
					return m_GameTypeSelector;
				}
				[DebuggerNonUserCode()]
				set
				{
					if (value == m_GameTypeSelector)
					{
						return;
					}

					if (value is object)
						throw new ArgumentException("Property can only be set to Nothing");
					Dispose__Instance__(ref m_GameTypeSelector);
				}
			}
			
			public SkyEditorBase.SkyEditorWindows.MainWindow MainWindow 
			{ 
				[DebuggerNonUserCode()]
				get
				{
					
					m_MainWindow = Create__Instance__(m_MainWindow);
					return m_MainWindow;
				}
				[DebuggerNonUserCode()]
				set
				{
					if (value == m_MainWindow)
					{
						return;
					}

					if (value is object)
						throw new ArgumentException("Property can only be set to Nothing");
					Dispose__Instance__(ref m_MainWindow);
				}
			}
			
			public SkyEditorBase.SkyEditorWindows.NewNameWindow NewNameWindow 
			{ 
				[DebuggerNonUserCode()]
				get
				{
					
					m_NewNameWindow = Create__Instance__(m_NewNameWindow);
					return m_NewNameWindow;
				}
				[DebuggerNonUserCode()]
				set
				{
					if (value == m_NewNameWindow)
					{
						return;
					}

					if (value is object)
						throw new ArgumentException("Property can only be set to Nothing");
					Dispose__Instance__(ref m_NewNameWindow);
				}
			}
			
			public PluginWindow PluginWindow 
			{ 
				[DebuggerNonUserCode()]
				get
				{
					
					m_PluginWindow = Create__Instance__(m_PluginWindow);
					return m_PluginWindow;
				}
				[DebuggerNonUserCode()]
				set
				{
					if (value == m_PluginWindow)
					{
						return;
					}

					if (value is object)
						throw new ArgumentException("Property can only be set to Nothing");
					Dispose__Instance__(ref m_PluginWindow);
				}
			}

			/// <summary>
			/// Returns Instance when it is set, otherwise constructs a new T. If T's constructor
			/// reads the same property again, Instance is still null and typeof(T) is already in
			/// the table, so this throws instead of recursing without end.
			/// </summary>
			[DebuggerHidden()]private static T Create__Instance__<T>(T Instance) where T : System.Windows.Window,new()
			{
				if (Instance is null)
				{
					if (s_WindowBeingCreated is object)
					{
						if (s_WindowBeingCreated.ContainsKey(typeof(T)))
							throw new InvalidOperationException("The window cannot be accessed via My.Windows from the Window constructor.");
					}
					else
						s_WindowBeingCreated = new System.Collections.Hashtable();
					s_WindowBeingCreated.Add(typeof(T), null);
					try
					{
						return new T();
					}
					finally
					{
						// Runs even when the constructor throws, so a failed creation does not
						// block later attempts on this thread.
						s_WindowBeingCreated.Remove(typeof(T));
					}
				}
				else
					return Instance;
			}

			/// <summary>
			/// Only nulls the caller's field through ref; nothing else happens to the window
			/// object.
			/// </summary>
			[DebuggerHidden()]private void Dispose__Instance__<T>(ref T instance) where T : System.Windows.Window
			{
				instance = null;
			}

			[EditorBrowsable(EditorBrowsableState.Never)]
			[DebuggerHidden()]
			public MyWindows()
			{
			}

			[EditorBrowsable(EditorBrowsableState.Never)]
			public override bool Equals(object o)
			{
				// GetObjectValue boxes a copy of value types before the base comparison.
				return base.Equals(RuntimeHelpers.GetObjectValue(o));
			}
			[EditorBrowsable(EditorBrowsableState.Never)]
			public override int GetHashCode()
			{
				return base.GetHashCode();
			}
			[EditorBrowsable(EditorBrowsableState.Never)]
			internal new Type GetType()
			{
				return typeof(MyWpfExtension.MyWindows);
			}
			[EditorBrowsable(EditorBrowsableState.Never)]
			public override string ToString()
			{
				return base.ToString();
			}
		}
		
		/// <summary>
		/// Holder for the Computer instance returned by the Computer property.
		/// </summary>
		private static readonly MyProject.ThreadSafeObjectProvider<Microsoft.VisualBasic.Devices.Computer> s_Computer = new MyProject.ThreadSafeObjectProvider<Microsoft.VisualBasic.Devices.Computer>();
		internal static Application Application
		{
			get
			{
				// The cast throws if the current application is not this project's Application
				// type; a null Current gives null.
				return (Application)System.Windows.Application.Current;
			}
		}
		
		internal static Microsoft.VisualBasic.Devices.Computer Computer
		{
			get
			{
				return s_Computer.GetInstance;
			}
		}
		
		private static readonly MyProject.ThreadSafeObjectProvider<Microsoft.VisualBasic.ApplicationServices.User> s_User = new MyProject.ThreadSafeObjectProvider<Microsoft.VisualBasic.ApplicationServices.User>();
		internal static Microsoft.VisualBasic.ApplicationServices.User User
		{
			get
			{
				return s_User.GetInstance;
			}
		}

		/// <summary>
		/// Holder for the MyWindows instance that owns the cached windows.
		/// </summary>
		private static readonly MyProject.ThreadSafeObjectProvider<MyWpfExtension.MyWindows> s_Windows = new MyProject.ThreadSafeObjectProvider<MyWpfExtension.MyWindows>();
		internal static MyWpfExtension.MyWindows Windows
		{
			[DebuggerHidden()]
			get
			{
				return s_Windows.GetInstance;
			}
		}
		private static readonly MyProject.ThreadSafeObjectProvider<Microsoft.VisualBasic.Logging.Log> s_Log = new MyProject.ThreadSafeObjectProvider<Microsoft.VisualBasic.Logging.Log>();
		internal static Microsoft.VisualBasic.Logging.Log Log
		{
			get
			{
				return s_Log.GetInstance;
			}
		}
	}
}

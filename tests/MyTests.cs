/*
 * Checks that MySettingsProperty.Settings is MySettings.Default and that MyWpfExtension's
 * Computer, User and Log each yield one shared object across reads and threads. It also checks
 * that MyProject.ThreadSafeObjectProvider builds only once under a race.
 */
using System;
using System.Linq;
using System.Threading;
using SkyEditorBase.My;
using Xunit;

namespace SkyEditorBase.Tests
{
	public class MyTests
	{
		/// <summary>
		/// Reads on the test thread, on a second thread joined before any assert, then once more.
		/// All three must be the same non-null object.
		/// </summary>
		private static void AssertOneInstance(Func<object> read)
		{
			object first = read();
			object fromOtherThread = null;
			var thread = new Thread(() => fromOtherThread = read());
			thread.Start();
			thread.Join();
			Assert.NotNull(first);
			Assert.Same(first, read());
			Assert.Same(first, fromOtherThread);
		}

		[Fact]
		public void SettingsIsTheSharedDefault()
		{
			Assert.Same(MySettings.Default, MySettingsProperty.Settings);
			Assert.Same(MySettingsProperty.Settings, MySettingsProperty.Settings);
		}

		[Fact]
		public void ComputerIsOneInstance()
		{
			AssertOneInstance(() => MyWpfExtension.Computer);
		}

		[Fact]
		public void UserIsOneInstance()
		{
			AssertOneInstance(() => MyWpfExtension.User);
		}

		[Fact]
		public void LogIsOneInstance()
		{
			AssertOneInstance(() => MyWpfExtension.Log);
		}

		private sealed class SlowToBuild
		{
			/// <summary>
			/// Static and only ever incremented, so it counts constructor runs from every thread.
			/// </summary>
			internal static int Built;

			public SlowToBuild()
			{
				Interlocked.Increment(ref Built);
				// The pause widens the window in which racing readers could each start their own
				// build.
				Thread.Sleep(100);
			}
		}

		[Fact]
		public void ProviderBuildsOnceWhenThreadsRaceOnFirstRead()
		{
			var provider = new MyProject.ThreadSafeObjectProvider<SlowToBuild>();
			var read = new object[4];
			var threads = Enumerable.Range(0, read.Length).Select(i => new Thread(() => read[i] = provider.GetInstance)).ToArray();
			foreach (var thread in threads)
				thread.Start();
			foreach (var thread in threads)
				thread.Join();
			// Four threads read, but only one construction may happen.
			Assert.Equal(1, SlowToBuild.Built);
			Assert.All(read, instance => Assert.Same(read[0], instance));
		}
	}
}

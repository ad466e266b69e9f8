using System;
using System.Diagnostics;

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks
{
	/// <summary>
	/// Represents a chronometer that holds current time on stopwatch
	/// </summary>
	public class StopWatchChronometer : IChronometer
	{
		/// <summary>
		/// Null whenever the chronometer is not running; Stop clears it so the next Start measures
		/// from zero.
		/// </summary>
		Stopwatch _stopWatch;

		#region IChronometer Members

		/// <summary>
		/// Starts this instance.
		/// </summary>
		public void Start()
		{
			if (_stopWatch == null)
			{
				_stopWatch = new Stopwatch();
			}
			else if (_stopWatch.IsRunning)
			{
				// A second Start would otherwise keep adding to the running stopwatch; this throws
				// instead.
				throw new InvalidOperationException("The chronometer was already started! Cannot start it again.");
			}
			_stopWatch.Start();
		}

		/// <summary>
		/// Stops this instance.
		/// </summary>
		/// <returns>The elapsed time span.</returns>
		public TimeSpan Stop()
		{
			if(_stopWatch == null || !_stopWatch.IsRunning) {
				throw new InvalidOperationException("The chronometer is not running! Cannot stop it.");
            }
			_stopWatch.Stop();
			var time =  _stopWatch.Elapsed;
			// Cleared after the elapsed time is read, so every Start/Stop pair gives a fresh
			// interval and is not added to earlier ones.
			_stopWatch = null;
			return time;
		}

		/// <summary>
		/// Determines whether this instance is running.
		/// </summary>
		/// <returns><c>true</c> if this instance is running; otherwise, <c>false</c>.</returns>
		public bool IsRunning()
		{
			return _stopWatch != null && _stopWatch.IsRunning;
		}

		#endregion IChronometer Members
	}
}

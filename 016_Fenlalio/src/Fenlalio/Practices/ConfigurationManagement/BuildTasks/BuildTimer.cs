using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks
{
	/// <summary>
	/// A named timer of the build, kept in a static registry by its code; each Start/Stop pair
	/// measures one interval with its chronometer.
	/// </summary>
	public class BuildTimer
	{
		private static readonly List<BuildTimer> _timers = new List<BuildTimer>();

		private readonly IChronometer _chronometer;
		private TimeSpan _elapsed = TimeSpan.Zero;

		public BuildTimer()
			: this(new StopWatchChronometer()) { }

		public BuildTimer(IChronometer chronometer)
		{
			if (chronometer == null)
			{
				throw new ArgumentNullException("chronometer");
			}
			_chronometer = chronometer;
		}

		public string Code { get; set; }

		public string Name { get; set; }

		public string Description { get; set; }

		public void Start()
		{
			_chronometer.Start();
		}

		/// <summary>
		/// Stops the chronometer; the interval it measured replaces the earlier one.
		/// </summary>
		public void Stop()
		{
			_elapsed = _chronometer.Stop();
		}

		/// <summary>
		/// The last measured interval (zero before any); throws while the timer runs.
		/// </summary>
		public TimeSpan GetElapsed()
		{
			if (_chronometer.IsRunning())
			{
				throw new InvalidOperationException(string.Format("The timer \"{0}\" is still running!", Code));
			}
			return _elapsed;
		}

		public static void AddTimer(BuildTimer timer, bool overwriteIfExists = false)
		{
			if (timer == null)
			{
				throw new ArgumentNullException("timer");
			}
			if (timer.Code == null)
			{
				throw new ArgumentNullException("timer.Code");
			}
			BuildTimer existing = GetTimer(timer.Code);
			if (existing != null)
			{
				if (!overwriteIfExists)
				{
					throw new ArgumentException(string.Format("The timer with code \"{0}\" was already added!", timer.Code));
				}
				_timers[_timers.IndexOf(existing)] = timer;
				return;
			}
			_timers.Add(timer);
		}

		public static BuildTimer GetTimer(string code)
		{
			return _timers.FirstOrDefault(t => t.Code == code);
		}

		/// <summary>
		/// The registered timers (a live view), or null when there is none.
		/// </summary>
		public static IEnumerable<BuildTimer> GetTimers()
		{
			return _timers.Count == 0 ? null : _timers;
		}

		public static void Clear()
		{
			_timers.Clear();
		}
	}
}

/*
 * Four NAnt tasks share the static timer registry kept by BuildTimer. `starttimer` looks a timer
 * up by code and either creates, starts and registers it, or restarts the one it found.
 * `stoptimer` stops one timer by code. `stopalltimers` stops every registered timer, and
 * `showtimerstime` logs each timer's elapsed time. Both list tasks do nothing when the registry
 * returns null.
 */
using NAnt.Core.Attributes;
using NAnt.Core;

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks {
	[TaskName("showtimerstime")]
	public class ShowTimersTimeTask : Task {
		protected override void ExecuteTask() {

			var timers = BuildTimer.GetTimers();
			if(timers != null) {
				Log(Level.Info, "######### Timers summary #########");
				foreach (var timer in timers) {
					// Only the time-of-day part of the elapsed ticks is printed, so 1 h 2 min 3 s
					// shows as 01:02:03 and whole days are not shown.
					Log(Level.Info, string.Format("{0}: {1}", timer.Name, new System.DateTime(timer.GetElapsed().Ticks).ToString("HH:mm:ss")));
				}
			}
		}
	}

	[TaskName("starttimer")]
	public class StartTimer : Task {

		[TaskAttribute("code", Required = true)]
		[StringValidator(AllowEmpty = false)]
		public string TimerCode { get; set; }

		[TaskAttribute("name", Required = true)]
		[StringValidator(AllowEmpty = false)]
		public string TimerName { get; set; }

		[TaskAttribute("description", Required = true)]
		[StringValidator(AllowEmpty = false)]
		public string TimerDescription { get; set; }

		protected override void ExecuteTask() {
			var timer = BuildTimer.GetTimer(TimerCode);
			// Name and description are used only when the code is new; a restarted timer keeps the
			// name it was first given.
			if(timer == null) {
				timer = new BuildTimer();
				timer.Code = TimerCode;
				timer.Name = TimerName;
				timer.Description = TimerDescription;
				timer.Start();
				BuildTimer.AddTimer(timer);
			} else {
				timer.Start();
			}
		}
	}

	[TaskName("stopalltimers")]
	public class StopAllTimers : Task {

		protected override void ExecuteTask() {
			var timers = BuildTimer.GetTimers();
			if(timers != null) {
				foreach (var timer in timers) {
					timer.Stop();
				}
			}
		}
	}

	[TaskName("stoptimer")]
	public class StopTimer : Task {

		[TaskAttribute("code", Required = true)]
		[StringValidator(AllowEmpty = false)]
		public string TimerCode { get; set; }

		protected override void ExecuteTask() {
			var timer = BuildTimer.GetTimer(TimerCode);
			if(timer == null) {
				// An unknown code fails the build here, whereas `stopalltimers` does nothing when
				// the registry is empty.
				throw new BuildException(string.Format("The timer with code \"{0}\" was not found!", TimerCode));
			}
			timer.Stop();
		}
	}
}

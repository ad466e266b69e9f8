/*
 * Contract for a timer that starts, stops and returns the elapsed TimeSpan, and reports whether it
 * is running.
 */
using System;

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks {
  public interface IChronometer {
    void Start();
    TimeSpan Stop();

    bool IsRunning();
  }
}

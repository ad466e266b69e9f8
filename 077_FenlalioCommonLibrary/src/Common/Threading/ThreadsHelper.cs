/*
 * Blocks the calling thread until a condition holds, polling every 100 ms and throwing
 * TimeoutException once the elapsed time exceeds the timeout.
 */
namespace Fenlalio.CommonLibrary.Common.Threading
{
  using System;
  using System.Diagnostics;
  using System.Threading;

  public static class ThreadsHelper
  {
    public static void WaitForCondition(Func<bool> condition, TimeSpan timeout)
    {
      var sw = new Stopwatch();
      sw.Start();
      while (!condition())
      {
        Thread.Sleep(100);
        // Checked only after a sleep, so with a zero timeout a still-false condition throws after
        // one 100 ms wait.
        if (sw.Elapsed > timeout)
        {
          throw new TimeoutException(string.Format("The condition was not fullfilled in the supplied timeout({0})!", timeout));
        }
      }
    }
  }
}

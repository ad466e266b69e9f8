/*
 * Thread-blocking implementation of IThreadManager using Thread.Sleep.
 */
namespace Fenlalio.CommonLibrary.Threading
{
  using System.Threading;

  public class BasicThreadBlocker : IThreadManager
  {
    public void Sleep(int milliseconds)
    {
      Thread.Sleep(milliseconds);
    }
  }
}

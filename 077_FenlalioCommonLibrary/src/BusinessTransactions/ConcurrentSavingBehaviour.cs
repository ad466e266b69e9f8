/*
 * Conflict-handling choices for saving; ThrowError is 1 and InteractiveMerging 2, so the default 0
 * names neither.
 */
namespace Fenlalio.CommonLibrary.BusinessTransactions
{
  using Fenlalio.CommonLibrary.Extensions;

  [FriendlyName("Concurrent persisting behaviour")]
  public enum ConcurrentSavingBehaviour
  {
    [Description("throw error")]
    ThrowError = 1,
    [Description("interactive merge")]
    InteractiveMerging
  }
}

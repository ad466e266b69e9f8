namespace Fenlalio.CommonLibrary.BusinessTransactions
{
  public enum LoginUserRoleEnum
  {
    /// <summary>
    /// FA is being registered
    /// </summary>
    Register,
    /// <summary>
    /// FAs is being replaced
    /// </summary>
    Replace
  }

  public enum BusinessTransactionState
  {
    /// <summary>
    /// Open and Closed are the only states.
    /// </summary>
    Open,
    Closed
  }
}

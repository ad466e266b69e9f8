namespace Fenlalio.CommonLibrary.Entities.Common.Constants
{
    /// <summary>
    /// Names under which the common business transactions run (the service operation names).
    /// </summary>
    public static class BusinessTransactions
    {
        public const string GetUserCounter = "CommonLibrary.Common.GetUserCounter";
    }
}

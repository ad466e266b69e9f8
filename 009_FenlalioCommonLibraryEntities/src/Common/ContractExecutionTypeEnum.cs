namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>
    /// Percentage is 0 and so is the default value of the type.
    /// </summary>
    public enum ContractExecutionTypeEnum
    {
        Percentage,
        /// <summary>
        /// Execution type for determine the quantities of the item
        /// </summary>
        ItemReception
    }
}

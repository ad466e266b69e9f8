namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public enum AcknowledgeTypeEnum
    {
        /// <summary>
        /// None is 0, the default acknowledgement.
        /// </summary>
        None,
        Delivered,
        Processed,
        Successful,
        AsyncExecution,
        Sent
    }
}

namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>
    /// Both members are marked deprecated, so new counters take their owner kind from
    /// OwnerTypeEnum.
    /// </summary>
    public enum CounterObjectTypeEnum
    {
        Company, // This is deprecated! Use Owner instead
        User, // This is deprecated! Use Owner instead
    }
}

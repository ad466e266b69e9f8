namespace Fenlalio.CommonLibrary.Entities.Logging
{
    /// <summary>
    /// A logged point of execution (business transaction, service call, request, procedure) that
    /// can be compared and cloned without knowing its kind.
    /// </summary>
    public interface IExecutionPoint
    {
        bool Equals(IExecutionPoint other, BaseEntityComparisonOptionsCollection compareOptionsList);
        bool Equals(IExecutionPoint other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler);
        IExecutionPoint Clone(bool markAsNew);
        IExecutionPoint Clone(EntityCloneConfiguration configuration);
    }
}

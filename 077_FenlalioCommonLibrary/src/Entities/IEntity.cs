namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary>
    /// Anything loaded with an id and a run-time state.
    /// </summary>
    public interface IEntity
    {
        long Id { get; }
        BaseEntityStateEnum RuntimeState { get; set; }
    }
}

namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>
    /// Client event a meta user action reacts to; stored as its number (Change and Click as the
    /// contract's OnChange and OnClick) and parsed by name from the meta definitions.
    /// </summary>
    public enum EventActionEnum
    {
        Change,
        Click,
        Selection,
        DateSelected,
        changed,
        ENTER,
        EXIT,
        OnChange,
        OnClick
    }
}

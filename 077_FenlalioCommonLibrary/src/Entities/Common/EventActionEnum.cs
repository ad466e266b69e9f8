namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>
    /// Client event a meta user action reacts to; stored as its number (Change and Click as the
    /// contract's OnChange and OnClick) and parsed by name from the meta definitions.
    /// </summary>
    public enum EventActionEnum
    {
        OnChange,
        OnClick,
        Selection,
        DateSelected,
        // Names the first commit's code uses, standing for the contract member of the same meaning
        Change = OnChange,
        Click = OnClick,
        changed = OnChange
    }
}

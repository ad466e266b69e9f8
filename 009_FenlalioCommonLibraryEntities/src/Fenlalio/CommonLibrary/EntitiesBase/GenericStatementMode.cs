namespace Fenlalio.CommonLibrary.EntitiesBase
{
    /// <summary>
    /// The statement mode the generated repositories pass to AddCommonParameters (1 insert, 2 update).
    /// </summary>
    public enum GenericStatementMode
    {
        Insert = 1,
        Update = 2
    }
}

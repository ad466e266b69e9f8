namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary>
    /// Fills itself from the current row of a data reader.
    /// </summary>
    public interface IFillable
    {
        void Fill(System.Data.IDataReader dr);
    }
}

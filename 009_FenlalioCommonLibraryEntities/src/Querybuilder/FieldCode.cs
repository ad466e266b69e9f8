namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{
    /// <summary>
    /// Binary serialization markers of the query result row fields. 0 is the marker of the base
    /// entity fields, so the values start at 1.
    /// </summary>
    public enum FieldCode : short
    {
        Value = 1,
        Values = 2
    }
}

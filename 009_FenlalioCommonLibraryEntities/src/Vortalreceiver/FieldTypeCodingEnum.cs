namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
    /// <summary>
    /// Binary serialization markers of the publish list item fields. 0 is the marker of the base
    /// entity fields, so the values start at 1.
    /// </summary>
    public enum FieldTypeCodingEnum : short
    {
        Envelopes = 1,
        Position = 2,
        ReplyUniqueIdentifier = 3,
        FenlalioReceipts = 4
    }
}

namespace Fenlalio.CommonLibrary.LatePersist
{
    using System.IO;

    /// <summary>
    /// A record that can be written to a late persist file and stored later.
    /// </summary>
    public interface ILatePersistable
    {
        string GetLatePersistId();
        void SerializeToBinary(Stream stream);
    }
}

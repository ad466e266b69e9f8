/*
 * Declares settable string Code, Version and Norm properties for versioned reference data.
 */
namespace Fenlalio.ReferenceData.Entities
{
    public interface IVersionedReferenceData
    {
        string Code { get; set; }
        string Version { get; set; }
        string Norm { get; set; }
    }
}

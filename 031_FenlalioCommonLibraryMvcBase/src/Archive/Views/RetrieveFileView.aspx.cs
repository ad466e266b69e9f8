/*
 * Concrete view page; its form setup comes entirely from RetrieveFileViewGenerated.
 */
using Fenlalio.CommonLibrary.MvcBase.Archive.Views.Generated;
namespace Fenlalio.CommonLibrary.MvcBase.Archive.Views
{
    public class RetrieveFileView : RetrieveFileViewGenerated
    {
        // Place any custom additions in this class
    }
}

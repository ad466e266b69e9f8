/*
 * Concrete view adding nothing; all behaviour is inherited from InAdminModeSelectorViewGenerated.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Administration.Views
{
    using Fenlalio.CommonLibrary.MvcBase.Administration.Views.Generated;
    
    
    public class InAdminModeSelectorView : InAdminModeSelectorViewGenerated
    {
    }
}

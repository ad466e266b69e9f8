
/*
 * Declares a subclass of NIEDetailResolverGenerated whose only addition is an empty public
 * parameterless constructor.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    public class NIEDetailResolver : NIEDetailResolverGenerated
    {
        public NIEDetailResolver()
        {

        }
    }
}

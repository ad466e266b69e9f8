/*
 * Concrete view. The generated base binds its form, divs and script from ViewData during
 * initialisation.
 */
using Fenlalio.CommonLibrary.MvcBase.Common.Views.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Views
{
    public class SystemRequirementsValidatorCommonView : SystemRequirementsValidatorCommonViewGenerated
    {
        public SystemRequirementsValidatorCommonView() : base()
        {
        }
    }
}

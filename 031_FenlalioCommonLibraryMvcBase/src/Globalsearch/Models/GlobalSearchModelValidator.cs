using System;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models {
    /// <summary>
    /// Globalsearch GlobalSearchModelValidator
    /// </summary>
    [Serializable]
    public class GlobalSearchModelValidator : Generated.GlobalSearchModelValidatorGenerated {

		#region Custom Methods

        #endregion
    }
}

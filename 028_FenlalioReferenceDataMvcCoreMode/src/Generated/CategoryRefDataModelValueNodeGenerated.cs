using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;

using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    /// <summary>
    /// This class represents value node for CategoryRefData data type.
    /// </summary>
    [Serializable]
    public abstract class CategoryRefDataModelValueNodeGenerated : MVCEntityModelValueNodeBase<CategoryRefDataModel>
    {
        /// <summary>
        /// Default constructor 
        /// </summary>
        public CategoryRefDataModelValueNodeGenerated()
        { }

        /// <summary>
        /// Constructor that initializes value
        /// </summary>
        /// <param name="value"></param>
        public CategoryRefDataModelValueNodeGenerated(CategoryRefDataModel value) : base(value)
        {
        }
    }
}

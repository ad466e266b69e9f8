/*
 * Abstract validator for ImpExpConfigSearchQueryParametersModel whose OnValidate override adds no
 * rules of its own.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.Common.Entities;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated
{
    [Serializable]
        abstract public class ImpExpConfigSearchQueryParametersModelValidatorGenerated : NodeValidator<ImpExpConfigSearchQueryParametersModel>
    {

        /// <summary>
        /// Default value validation inferences
        /// </summary>
        protected override bool OnValidate(ImpExpConfigSearchQueryParametersModel node)
        {
            // isValid starts as true and nothing changes it, so every node passes. A null node
            // also passes, because node is never read.
            bool isValid = true;
            
            return isValid;
        }
    }
}

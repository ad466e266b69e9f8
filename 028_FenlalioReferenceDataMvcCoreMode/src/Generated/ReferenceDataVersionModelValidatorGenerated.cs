/*
 * Validator base for ReferenceDataVersionModel whose OnValidate checks no rules and returns true
 * for any node it receives, so this level of validation adds no error messages.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;


namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class ReferenceDataVersionModelValidatorGenerated : NodeValidator<ReferenceDataVersionModel>
    {
        protected override bool OnValidate(ReferenceDataVersionModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }
}

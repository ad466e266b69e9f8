/*
 * Validation hook for ContentItemEditModel: OnValidate returns true for every node it is given, so
 * it rejects no model at this level.
 */
using System;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
    public abstract class ContentItemEditModelValidatorGenerated : NodeValidator<ContentItemEditModel>
    {
        protected override bool OnValidate(ContentItemEditModel node)
        {
            bool success = true;
            
            return success;
        }
    }
}

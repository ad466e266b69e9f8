/*
 * Generated validator base for POTSearchQueryResultSetModel whose OnValidate starts with result
 * set to true and returns it unchanged, so every node passes; the protected constructor leaves
 * creation to the subclass.
 */
using System;
using System.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated
{
    [Serializable]
    public abstract partial class POTSearchQueryResultSetModelValidatorGenerated : NodeValidator<POTSearchQueryResultSetModel>
    {
        protected override bool OnValidate(POTSearchQueryResultSetModel node)
        {
            bool result = true;
            

            return result;

        }

        protected POTSearchQueryResultSetModelValidatorGenerated() { }
    }
}

/*
 * Validates buyer receipt search result models. OnValidate starts from true and performs no
 * checks, so every node passes unless a subclass overrides it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;




namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    [Serializable]
    public abstract class BuyerReceiptSearchQueryResultSetModelValidatorGenerated : NodeValidator<BuyerReceiptSearchQueryResultSetModel>
    {
        protected override bool OnValidate(BuyerReceiptSearchQueryResultSetModel node)
        {
            bool isValid = true;

            return isValid;
        }
    }

}

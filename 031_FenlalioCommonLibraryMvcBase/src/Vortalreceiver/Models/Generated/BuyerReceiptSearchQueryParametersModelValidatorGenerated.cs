/*
 * Validates buyer receipt search parameter models. OnValidate starts from true and applies no
 * checks, so every node passes unless a subclass overrides the method.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;




namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    [Serializable]
    public abstract class BuyerReceiptSearchQueryParametersModelValidatorGenerated : NodeValidator<BuyerReceiptSearchQueryParametersModel>
    {
        protected override bool OnValidate(BuyerReceiptSearchQueryParametersModel node)
        {
            bool isValid = true;

            return isValid;
        }
    }

}

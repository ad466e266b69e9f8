/*
 * Validates document receiver models. OnValidate starts from true and makes no checks, so any node
 * passes unless a subclass overrides it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;



using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    [Serializable]
    public abstract class DocumentReceiverModelValidatorGenerated : NodeValidator<DocumentReceiverModel>
    {
        protected override bool OnValidate(DocumentReceiverModel node)
        {
            bool isValid = true;

            return isValid;
        }
    }

}

using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{	
    /// <summary>
    /// The attribute data validator GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValidator enforces the validation rules to nodes directly associated with its parent model class - the GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModel class
    /// NOTE: The class GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValidatorGenerated is for internal use only. Derived classes should be used instead (GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValidator).
    /// </summary>
    [Serializable]
    public abstract partial class GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValidatorGenerated : NodeValidator<GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModel>
    {
        /// <summary>
		/// This method allows the user to define custom validations for the nodes of the GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModel.
		/// The validation rules of nodes shouldn't contain business rules - they should simply ensure that the data inside the model is consistent and correct
		/// </summary>
        protected override bool OnValidate(GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModel node)
        {
            // This method always returns true, so no result row fails validation at this level.
            // Any checks added here should keep the node data consistent and should not carry
            // business rules.
            bool returnValue = true;
            return returnValue;
        }
    }   
}

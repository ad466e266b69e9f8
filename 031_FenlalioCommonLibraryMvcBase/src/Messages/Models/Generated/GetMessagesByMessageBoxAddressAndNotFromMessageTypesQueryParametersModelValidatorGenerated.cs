using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{	
    /// <summary>
    /// The attribute data validator GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelValidator enforces the validation rules to nodes directly associated with its parent model class - the GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModel class
    /// NOTE: The class GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelValidatorGenerated is for internal use only. Derived classes should be used instead (GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelValidator).
    /// </summary>
    [Serializable]
    public abstract partial class GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelValidatorGenerated : NodeValidator<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModel>
    {
        /// <summary>
		/// This method allows the user to define custom validations for the nodes of the GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModel.
		/// The validation rules of nodes shouldn't contain business rules - they should simply ensure that the data inside the model is consistent and correct
		/// </summary>
        protected override bool OnValidate(GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModel node)
        {
            // This method always returns true, so every parameter set passes at this level,
            // including an empty address, an empty type list, or a reversed paging range.
            bool returnValue = true;
            return returnValue;
        }
    }   
}

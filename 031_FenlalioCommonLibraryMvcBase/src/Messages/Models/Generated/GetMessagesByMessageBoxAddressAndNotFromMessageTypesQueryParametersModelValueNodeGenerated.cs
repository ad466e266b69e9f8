using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
	/// <summary>
	/// NOTE: The class GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelValueNodeGenerated is for internal use only. Derived classes should be used instead (GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelValueNode).
	/// </summary>
    [Serializable]
    public abstract partial class GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModel>
	{
        /// <summary>
		/// Initializes a new instance of GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelValueNodeGenerated.
		/// If the parameterless constructor is used it's also necessary to set the model instance explicitly using the Value property.
		/// </summary>
        public GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelValueNodeGenerated():base()
        {
        }

        /// <summary>
        /// Initializes a new instance of GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelValueNodeGenerated class with an instance of GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModel.
        /// </summary>
        /// <param name="value">The GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModel object containing the value of the node.</param>
        public GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelValueNodeGenerated(GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModel value):base(value)
        {
        }
	}
}

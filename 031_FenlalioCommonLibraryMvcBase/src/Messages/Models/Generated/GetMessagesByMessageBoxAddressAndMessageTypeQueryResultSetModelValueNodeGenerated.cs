using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
	/// <summary>
	/// NOTE: The class GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNodeGenerated is for internal use only. Derived classes should be used instead (GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode).
	/// </summary>
    [Serializable]
    public abstract partial class GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModel>
	{
        /// <summary>
		/// Initializes a new instance of GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNodeGenerated.
		/// If the parameterless constructor is used it's also necessary to set the model instance explicitly using the Value property.
		/// </summary>
        public GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNodeGenerated():base()
        {
        }

        /// <summary>
        /// Initializes a new instance of GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNodeGenerated class with an instance of GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModel.
        /// </summary>
        /// <param name="value">The GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModel object containing the value of the node.</param>
        public GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNodeGenerated(GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModel value):base(value)
        {
        }
	}
}

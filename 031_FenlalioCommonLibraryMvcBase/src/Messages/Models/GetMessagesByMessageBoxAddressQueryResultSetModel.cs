/*
 * Concrete classes for the message-box-address query result set: the model, its value node, its
 * collection, the collection value node and the validator. Each one only derives from its
 * generated base and forwards constructors, so all behavior comes from the generated layer. These
 * are the types that the generated generic bases are bound to.
 */
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
	[Serializable]
	public class GetMessagesByMessageBoxAddressQueryResultSetModel : GetMessagesByMessageBoxAddressQueryResultSetModelGenerated
	{

		public GetMessagesByMessageBoxAddressQueryResultSetModel() : base() 
		{
		}

		
	}

	[Serializable]
	public class GetMessagesByMessageBoxAddressQueryResultSetModelValueNode : GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeGenerated
	{
		public GetMessagesByMessageBoxAddressQueryResultSetModelValueNode() : base() {}
		/// <summary>
		/// Lets a caller wrap an existing result-set model in a node; the model goes to the
		/// generated base unchanged.
		/// </summary>
		public GetMessagesByMessageBoxAddressQueryResultSetModelValueNode(GetMessagesByMessageBoxAddressQueryResultSetModel value) : base(value) {}
	}

	[Serializable]
	public class GetMessagesByMessageBoxAddressQueryResultSetModelCollection : GetMessagesByMessageBoxAddressQueryResultSetModelCollectionGenerated
	{
		public GetMessagesByMessageBoxAddressQueryResultSetModelCollection() : base() {}
	}

	/// <summary>
	/// Pairs with GetMessagesByMessageBoxAddressQueryResultSetModelValueNode as the item type of
	/// its generated collection base.
	/// </summary>
	[Serializable]
	public class GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode : GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{

		public GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode() : base() {}
	}

	[Serializable]
	public class GetMessagesByMessageBoxAddressQueryResultSetModelValidator : GetMessagesByMessageBoxAddressQueryResultSetModelValidatorGenerated
	{
		public GetMessagesByMessageBoxAddressQueryResultSetModelValidator() : base() {}
	}

}

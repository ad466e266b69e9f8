namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
	using System;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;

	/// <summary>
	/// Complex Data Type Model for <see cref="FenlalioReceiptSearchQueryResultSetModel"/>
	/// </summary>
	[Serializable]
	public class FenlalioReceiptSearchQueryResultSetModel : FenlalioReceiptSearchQueryResultSetModelGenerated
	{
	}

	/// <summary>
	/// Complex Data Type Model ValueNode for <see cref="FenlalioReceiptSearchQueryResultSetModel"/>
	/// </summary>
	[Serializable]
	public class FenlalioReceiptSearchQueryResultSetModelValueNode : FenlalioReceiptSearchQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// This node is empty until a result set is assigned, and the overload wraps the result set
		/// it is given.
		/// </summary>
		public FenlalioReceiptSearchQueryResultSetModelValueNode() : base () { }
		public FenlalioReceiptSearchQueryResultSetModelValueNode(FenlalioReceiptSearchQueryResultSetModel value) : base (value) { }
	}

	/// <summary>
	/// Complex Data Type Model ValueNode Collection for <see cref="FenlalioReceiptSearchQueryResultSetModel"/>  
	/// </summary>
	[Serializable]
	public class FenlalioReceiptSearchQueryResultSetModelCollection : FenlalioReceiptSearchQueryResultSetModelCollectionGenerated
	{
	}

	/// <summary>
	/// Represents a ValueNode of <see cref="FenlalioReceiptSearchQueryResultSetModelValueNodeCollectionValueNode"/> collection.
	/// </summary>
	[Serializable]
	public class FenlalioReceiptSearchQueryResultSetModelValueNodeCollectionValueNode : FenlalioReceiptSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
	}
	/// <summary>
	/// Provides validation for given FenlalioReceiptSearchQueryResultSetModel. 
	/// </summary>		
	[Serializable]
    public class FenlalioReceiptSearchQueryResultSetModelValidator : FenlalioReceiptSearchQueryResultSetModelValidatorGenerated
	{
	}
}

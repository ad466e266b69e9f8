namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
	using System;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;

	/// <summary>
	/// Complex Data Type Model for <see cref="FenlalioReceiptRecipientModel"/>
	/// </summary>
	[Serializable]
	public class FenlalioReceiptRecipientModel : FenlalioReceiptRecipientModelGenerated
	{
	}

	/// <summary>
	/// Complex Data Type Model ValueNode for <see cref="FenlalioReceiptRecipientModel"/>
	/// </summary>
	[Serializable]
	public class FenlalioReceiptRecipientModelValueNode : FenlalioReceiptRecipientModelValueNodeGenerated
	{
		/// <summary>
		/// The empty node holds no recipient, while the overload wraps an existing model.
		/// </summary>
		public FenlalioReceiptRecipientModelValueNode() : base () { }
		public FenlalioReceiptRecipientModelValueNode(FenlalioReceiptRecipientModel value) : base (value) { }
	}

	/// <summary>
	/// Complex Data Type Model ValueNode Collection for <see cref="FenlalioReceiptRecipientModel"/>  
	/// </summary>
	[Serializable]
	public class FenlalioReceiptRecipientModelCollection : FenlalioReceiptRecipientModelCollectionGenerated
	{
	}

	/// <summary>
	/// Represents a ValueNode of <see cref="FenlalioReceiptRecipientModelValueNodeCollectionValueNode"/> collection.
	/// </summary>
	[Serializable]
	public class FenlalioReceiptRecipientModelValueNodeCollectionValueNode : FenlalioReceiptRecipientModelValueNodeCollectionValueNodeGenerated
	{
	}
	/// <summary>
	/// Provides validation for given FenlalioReceiptRecipientModel. 
	/// </summary>		
	[Serializable]
    public class FenlalioReceiptRecipientModelValidator : FenlalioReceiptRecipientModelValidatorGenerated
	{
	}
}

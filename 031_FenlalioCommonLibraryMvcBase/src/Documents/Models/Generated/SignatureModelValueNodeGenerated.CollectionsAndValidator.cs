/*
 * Abstract generated bases for SignatureModel's supporting types: a validator, a value node that
 * can wrap one SignatureModel, a node collection and a value-node collection. SignatureModel.cs
 * derives a concrete class from each, adding only constructors.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Data = Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
	[System.SerializableAttribute]
	public abstract class SignatureModelValidatorGenerated: NodeValidator<SignatureModel>
	{
		/// <summary>
		/// Every SignatureModel passes, because isValid starts true and nothing clears it.
		/// </summary>
		protected override bool OnValidate(SignatureModel node)
		{
			bool isValid = true;
			return isValid;
		}
	}

	[System.SerializableAttribute]
	public abstract class SignatureModelValueNodeGenerated: MVCEntityModelValueNodeBase<SignatureModel>
	{
		public SignatureModelValueNodeGenerated()
		{
		}

		public SignatureModelValueNodeGenerated(SignatureModel value) : base(value)
		{
		}
	}

	[System.SerializableAttribute]
	public abstract class SignatureModelCollectionGenerated: NodeBase<SignatureModel>
	{
	}

	[System.SerializableAttribute]
	public abstract class SignatureModelValueNodeCollectionValueNodeGenerated: MVCEntityModelValueNodeCollectionBase<SignatureModelValueNode, SignatureModel>
	{
	}
}

/*
 * Concrete, serializable types for the contract information results model, each deriving from its
 * generated base in Models.Generated. The model passes its nullable initial action and perspective
 * straight to the generated constructor, which builds the child value nodes and attaches the
 * validator; the other four types add no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[Serializable]
	public class BPINContractInformationResultsModel : BPINContractInformationResultsModelGenerated
	{
		/// <summary>
		/// Either argument may be null and is stored as null. The generated InitAction getter later
		/// falls back to GetBPINInformation, and CurrentPerspective falls back to Default.
		/// </summary>
		public BPINContractInformationResultsModel(BPINContractInformationResultsInitActionEnum? initAction, BPINContractInformationResultsPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
		{	
		}
	}

	[Serializable]
	public class BPINContractInformationResultsModelValueNode : BPINContractInformationResultsModelValueNodeGenerated
	{
		public BPINContractInformationResultsModelValueNode()
		{
		}

		public BPINContractInformationResultsModelValueNode(BPINContractInformationResultsModel value): base(value)
		{
		}
	}

	[Serializable]
	public class BPINContractInformationResultsModelCollection : BPINContractInformationResultsModelCollectionGenerated
	{
	}

	[Serializable]
	public class BPINContractInformationResultsModelValueNodeCollectionValueNode : BPINContractInformationResultsModelValueNodeCollectionValueNodeGenerated
	{
	}

	[Serializable]
	public class BPINContractInformationResultsModelValidator : BPINContractInformationResultsModelValidatorGenerated
	{
	}

}

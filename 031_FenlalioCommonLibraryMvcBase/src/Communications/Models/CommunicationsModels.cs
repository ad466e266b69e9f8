using System;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;

// ReSharper disable CheckNamespace
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
// ReSharper restore CheckNamespace
	/// <summary>
	/// Pure implementation of OutboxItemDashboardSearchQueryParametersModel.
	/// Note: This code is not recreated one first time created. Write constructors and/or generation hooks
	///  in this file or subclass of this class.
	/// </summary>
	[Serializable]
	public class OutboxItemDashboardSearchQueryParametersModel : OutboxItemDashboardSearchQueryParametersModelGenerated
	{
	}
	/// <summary>
	/// Pure implementation of OutboxItemDashboardSearchQueryParametersModelValueNode.
	/// Note: This code is not recreated one first time created. Write constructors and/or generation hooks
	///  in this file or subclass of this class.
	/// </summary>
	[Serializable]
	public class OutboxItemDashboardSearchQueryParametersModelValueNode : OutboxItemDashboardSearchQueryParametersModelValueNodeGenerated
	{
		#region Constructors
		/// <summary>
		/// Each constructor only forwards to the generated base, so both ways of creating the node
		/// stay available on the concrete type that callers use.
		/// </summary>
		public OutboxItemDashboardSearchQueryParametersModelValueNode() {}

		/// <summary>
		/// Passes the model to the generated base, which passes it on to MVCModelValueNodeBase as
		/// the node's value.
		/// </summary>
		public OutboxItemDashboardSearchQueryParametersModelValueNode(OutboxItemDashboardSearchQueryParametersModel value) : base(value)
		{}
		#endregion
	}
	/// <summary>
	/// Pure implementation of OutboxItemDashboardSearchQueryParametersModelCollection.
	/// Note: This code is not recreated one first time created. Write constructors and/or generation hooks
	///  in this file or subclass of this class.
	/// </summary>
	[Serializable]
	public class OutboxItemDashboardSearchQueryParametersModelCollection : OutboxItemDashboardSearchQueryParametersModelCollectionGenerated
	{
	}
	/// <summary>
	/// Pure implementation of OutboxItemDashboardSearchQueryParametersModelValueNodeCollectionValueNode.
	/// Note: This code is not recreated one first time created. Write constructors and/or generation hooks
	///  in this file or subclass of this class.
	/// </summary>
	[Serializable]
	public class OutboxItemDashboardSearchQueryParametersModelValueNodeCollectionValueNode : OutboxItemDashboardSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
	}

	/// <summary>
	/// Pure implementation of OutboxItemDashboardSearchQueryParametersModelValidator.
	/// Note: This code is not recreated one first time created. Write constructors and/or generation hooks
	///  in this file or subclass of this class.
	/// </summary>
	[Serializable]
	public class OutboxItemDashboardSearchQueryParametersModelValidator : OutboxItemDashboardSearchQueryParametersModelValidatorGenerated
	{
	}
}

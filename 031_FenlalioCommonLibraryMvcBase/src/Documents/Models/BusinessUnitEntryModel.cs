/*
 * Concrete, serializable types for BusinessUnitEntryModel and its value node, collection,
 * collection value node and validator, each forwarding to an abstract base. The base Clone calls
 * BusinessUnitEntryModel's parameterless constructor to build a copy, and the base constructor
 * creates BusinessUnitEntryModelValidator, so both must keep working without arguments.
 */
using System;
using System.Runtime;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	#region Model

    [Serializable()]
	public class BusinessUnitEntryModel : BusinessUnitEntryModelGenerated
	{

		/// <summary>
		/// Runs the base constructor, which creates the four child nodes and the validator before
		/// any caller, including Clone, copies values in.
		/// </summary>
		public BusinessUnitEntryModel()
			: base()
		{
		}
	}
	#endregion

	#region Value Node

    [Serializable()]
	public class BusinessUnitEntryModelValueNode : BusinessUnitEntryModelValueNodeGenerated
	{
		public BusinessUnitEntryModelValueNode() : base() { }

		public BusinessUnitEntryModelValueNode(BusinessUnitEntryModel value) : base(value) { }
	}

	#endregion

	#region Collection

    [Serializable()]
	public class BusinessUnitEntryModelCollection : BusinessUnitEntryModelCollectionGenerated
	{
		public BusinessUnitEntryModelCollection() : base() { }
	}
	#endregion

	#region Collection Value Node

    [Serializable()]
	public class BusinessUnitEntryModelValueNodeCollectionValueNode : BusinessUnitEntryModelValueNodeCollectionValueNodeGenerated
	{
        public BusinessUnitEntryModelValueNodeCollectionValueNode()
			: base()
		{
		}
	}
	#endregion

	#region Validator

    [Serializable()]
	public class BusinessUnitEntryModelValidator : BusinessUnitEntryModelValidatorGenerated
	{
		public BusinessUnitEntryModelValidator() : base() { }
	}
	#endregion
}

/*
 * Wraps the page configuration element parameter model in the tree-node framework. Abstract
 * generated bases supply a validator, a value node holding one model, a node collection and a
 * value node over a collection, and the concrete classes in the second namespace derive from them
 * without adding members. A separate value node holds the parameter type enumeration and can be
 * compared directly with a string holding a member name. A matching collection holds nullable
 * values of that enumeration.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	[Serializable()]
	public abstract class PageConfigurationElementParameterModelValidatorGenerated : NodeValidator<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.PageConfigurationElementParameterModel>
	{
		/// <summary>
		/// Accepts every node: no rule is checked, so validation of this model type always passes.
		/// </summary>
		protected override bool OnValidate(Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.PageConfigurationElementParameterModel node)
		{
			bool isValid = true;
			return isValid;
		}


	}

	[Serializable()]
	public abstract class PageConfigurationElementParameterModelValueNodeGenerated : MVCEntityModelValueNodeBase<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.PageConfigurationElementParameterModel>
	{
		public PageConfigurationElementParameterModelValueNodeGenerated() : base() {}

		public PageConfigurationElementParameterModelValueNodeGenerated(Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.PageConfigurationElementParameterModel value) : base(value) {}
	}
	
	[Serializable()]
	public abstract class PageConfigurationElementParameterModelCollectionGenerated : NodeBase<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.PageConfigurationElementParameterModel>
	{


	}
	
	[Serializable()]
	public abstract class PageConfigurationElementParameterModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.PageConfigurationElementParameterModelValueNode, Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.PageConfigurationElementParameterModel>
	{



	}
}

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[Serializable()]
	public class PageConfigurationElementParameterModel : Generated.PageConfigurationElementParameterModelGenerated
	{
	}

	[Serializable()]
	public class PageConfigurationElementParameterModelValueNode  : Generated.PageConfigurationElementParameterModelValueNodeGenerated
	{
		public PageConfigurationElementParameterModelValueNode() : base(){}

		public PageConfigurationElementParameterModelValueNode(Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.PageConfigurationElementParameterModel value) : base(value){}
	}

	[Serializable()]
    public class PageConfigurationElementParameterModelCollection : Generated.PageConfigurationElementParameterModelCollectionGenerated
	{


	}

	[Serializable()]
    public class PageConfigurationElementParameterModelValueNodeCollectionValueNode : Generated.PageConfigurationElementParameterModelValueNodeCollectionValueNodeGenerated
	{



	}

	[Serializable()]
	public class PageConfigurationElementParameterModelValidator : Generated.PageConfigurationElementParameterModelValidatorGenerated
	{
	}

	[Serializable()]
	public class PageConfigurationElementParameterTypeValueNode : EnumValueNodeBase<PageConfigurationElementParameterTypeDataContract>
	{
		public PageConfigurationElementParameterTypeValueNode() : base() { }

		public PageConfigurationElementParameterTypeValueNode(PageConfigurationElementParameterTypeDataContract value) : base(value) { }

		/// <summary>
		/// Compares the node with an enumeration member name and tolerates nulls. If the node holds
		/// a value and the string is not blank, Enum.Parse turns the string into a member and the
		/// two are compared; Enum.Parse is case-sensitive and throws on an unknown name. A held
		/// value compared with a blank string gives false. A null node, or a node without a value,
		/// counts as equal only to a null, empty or whitespace string, so a node with no value ==
		/// "" is true.
		/// </summary>
		public static bool operator == (PageConfigurationElementParameterTypeValueNode v1, string v2){
			if((object)v1 != null)
				if(v1.Value != null)
				    if(!string.IsNullOrWhiteSpace(v2))
						return v1.Value.Equals((PageConfigurationElementParameterTypeDataContract)Enum.Parse(typeof(PageConfigurationElementParameterTypeDataContract), v2));
					else
						return false;
			
			if(string.IsNullOrWhiteSpace(v2))
				return true;
			else
				return false;
		}
		/// <summary>
		/// Gives the exact negation of == in every case. A held value differs from a blank string,
		/// and a null or empty node differs only from a non-blank string. An unknown name throws
		/// here as well.
		/// </summary>
		public static bool operator !=(PageConfigurationElementParameterTypeValueNode v1, string v2)
		{
			if((object)v1 != null)
				if(v1.Value != null)
				    if(!string.IsNullOrWhiteSpace(v2))
						return !v1.Value.Equals((PageConfigurationElementParameterTypeDataContract)Enum.Parse(typeof(PageConfigurationElementParameterTypeDataContract), v2));
					else
						return true;
			
			if(!string.IsNullOrWhiteSpace(v2))
				return true;
			else
				return false;
		}
		/// <summary>
		/// Keeps hashing and object equality as in the base class; the string operators above do
		/// not change how two nodes compare with each other.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
	}

	[Serializable()]
    public class PageConfigurationElementParameterTypeValueNodeCollection : MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<PageConfigurationElementParameterTypeValueNode, PageConfigurationElementParameterTypeDataContract?>
	{
	}
}

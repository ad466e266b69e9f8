/*
 * Abstract generated bases for the inbox item model's validator, value node wrapper and two
 * collection types, which the concrete partial classes of the same names without the Generated
 * suffix extend. The only logic is the validator hook, and it adds no checks.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{ 
	[Serializable]
	public abstract partial class InboxItemModelValidatorGenerated : NodeValidator<InboxItemModel> 
	{    
		
		
		/// <summary>
		/// returnValue starts true and is returned unchanged, so any InboxItemModel passes this
		/// step.
		/// </summary>
		protected override bool OnValidate(InboxItemModel node)	
		{
			bool returnValue = true;
			
			return returnValue;
		}
	}
	
	[Serializable]
	public abstract partial class InboxItemModelValueNodeGenerated : MVCEntityModelValueNodeBase<InboxItemModel>
	{
		#region Constructors
		public InboxItemModelValueNodeGenerated() : base () {}
		public InboxItemModelValueNodeGenerated(InboxItemModel value) : base (value) {}
		#endregion
	}
	
	[Serializable]
	public abstract partial class InboxItemModelCollectionGenerated : NodeBase<InboxItemModel>
	{
	}
	
	
	[Serializable]
	public abstract partial class InboxItemModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<InboxItemModelValueNode, InboxItemModel>
	{        
	}

}

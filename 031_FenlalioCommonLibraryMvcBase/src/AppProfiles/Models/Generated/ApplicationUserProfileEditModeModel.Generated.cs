/*
 * Generated base for the edit-mode model. It holds two child value nodes, CurrentMode and
 * CurrentAction, registers them with the tree in its constructor, and reports the model dirty when
 * the base or either child is dirty. Clone copies both values and the Id into a new concrete
 * model, and can mark it new with a fresh random id. The generated validator accepts every model,
 * and the value node, collection and collection value node bases only forward to their library
 * types.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	/// <summary>
	/// Generated model
	/// </summary>
	[Serializable]
	public abstract class ApplicationUserProfileEditModeModelGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
	{
				
   		/// <summary>
   		/// Backing fields are filled by the constructor. The protected setters mean only this class
   		/// hierarchy can replace a child node.
   		/// </summary>
   		private  EditModesValueNode _currentMode; 

		public virtual EditModesValueNode CurrentMode
		{
			get
			{
				return _currentMode;
			}

			protected set
			{
			 
				_currentMode = value;
			}
		}
				
   		private  ActionsValueNode _currentAction; 

		public virtual ActionsValueNode CurrentAction
		{
			get
			{
				return _currentAction;
			}

			protected set
			{
			 
				_currentAction = value;
			}
		}
	/// <summary>
	/// Reads the backing fields directly and so relies on them being non-null, which the
	/// constructor ensures.
	/// </summary>
	public override	bool IsDirty
		{
			get 
			{ 
				return 
					base.IsDirty 
					|| _currentMode.IsDirty
					|| _currentAction.IsDirty
					;
			}
		}		
		
		/// <summary>
		/// Each child is created and then registered with AddChildNode, and the validator is
		/// assigned last.
		/// </summary>
		public ApplicationUserProfileEditModeModelGenerated()
	       : base()
		{
		   CurrentMode=new EditModesValueNode();
		   AddChildNode(CurrentMode);
		   CurrentAction=new ActionsValueNode();
		   AddChildNode(CurrentAction);
		 Validator = new ApplicationUserProfileEditModeModelValidator();
		}

	public override object Clone()
	{
		return Clone(false);
	}
      /// <summary>
      /// Copies values rather than node instances, so the clone shares no child nodes with this
      /// model. With markAsNew, MarkNew is called and the copied Id is then replaced by a whole new
      /// node from GenerateRandomId.
      /// </summary>
      public virtual ApplicationUserProfileEditModeModel Clone(bool markAsNew)
      {
          ApplicationUserProfileEditModeModel result=new ApplicationUserProfileEditModeModel();

			result.CurrentMode.Value = CurrentMode.Value; 
			result.CurrentAction.Value = CurrentAction.Value; 
			result.Id.Value = Id.Value; 
			if (markAsNew)
			{
				result.MarkNew();
				result.Id = GenerateRandomId();
			}
			return result;
		}
	}
	
	[Serializable]
	public abstract class  ApplicationUserProfileEditModeModelValidatorGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<ApplicationUserProfileEditModeModel>
	{
		/// <summary>
		/// Implement model's particular validation behaviour
		/// </summary>
		protected override bool OnValidate(ApplicationUserProfileEditModeModel node)
		{
		    // No field rules are generated, so validation here always succeeds.
		    bool result = true;
		    return result;
		}
	}
	
	/// <summary>
	/// Generated model value node
	/// </summary>
	[Serializable]
	public abstract class  ApplicationUserProfileEditModeModelValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<ApplicationUserProfileEditModeModel>
	{
	    public ApplicationUserProfileEditModeModelValueNodeGenerated()
	    :base()
	    {
	    }
	    public ApplicationUserProfileEditModeModelValueNodeGenerated(ApplicationUserProfileEditModeModel value)
	    :base(value)
	    {
	    }
	}

	
	[Serializable]
	public abstract class  ApplicationUserProfileEditModeModelCollectionGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ApplicationUserProfileEditModeModel>
	{
	}


	/// <summary>
	/// Generated model collection value node
	/// </summary>
	[Serializable]
	public abstract class  ApplicationUserProfileEditModeModelValueNodeCollectionValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<ApplicationUserProfileEditModeModelValueNode, ApplicationUserProfileEditModeModel>
	{
	}	
}

/*
 * Defines the generated base layer for an options node in the tree model and the abstract
 * companions that bind the library's generic tree types to OptionsModel. OptionsModelGenerated
 * stores an init action and a perspective as nullable fields and resolves each to a fallback when
 * read. Its only constructor names the node "OptionsModel" and attaches a new
 * OptionsModelValidator, so every subclass gets both. The concrete classes in OptionsModel.cs add
 * nothing but constructors.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using System;
using System.Collections.Generic;



namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{	

    
    [Serializable]
    public abstract class OptionsModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
	{
	    #region fields
	    
	   
        /// <summary>
        /// A null value means no action was given; the InitAction getter fills it in on first read.
        /// </summary>
        private Nullable<OptionsInitActionEnum> _initAction;
		public OptionsInitActionEnum InitAction
		{
			get
			{
				// Lazy default: the first read with no value stores Index in the field, so later
				// reads keep returning Index even though the constructor received null.
				if(!_initAction.HasValue)
				{
					_initAction = OptionsInitActionEnum.Index;
				}
				return _initAction.Value;
			}
			set
			{
			    _initAction = value;
			}
		}
        
        private Nullable<OptionsPerspectiveEnum> _enumCurrentPerspective = null;        
		public OptionsPerspectiveEnum CurrentPerspective
		{
			get
			{
				// Unlike InitAction, the fallback Default is returned without being stored, so the
				// field stays null until the setter is called.
				if ( !_enumCurrentPerspective.HasValue )
					return OptionsPerspectiveEnum.Default;

				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective =  value;
			}
		}
	    
	    #region available screen codes
        private List<String> availableScreenCodes;
	    #endregion available screen codes

        #endregion fields       
        

		public OptionsModelGenerated(Nullable<OptionsInitActionEnum> initAction, Nullable <OptionsPerspectiveEnum> initPerspective)
        {
			// Either argument may be null, and the property getters then supply the fallback.
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;

           
            // Gives the node its identity in the tree, with Owner pointing back at this instance.
            this.NodeId = new NodeIdentifier() { Name = "OptionsModel", Owner = this };
		   
		    // Uses the concrete OptionsModelValidator, whose OnValidate is inherited from
		    // OptionsModelValidatorGenerated below.
		    base.Validator = new OptionsModelValidator();
		}

		
        public override bool IsDirty
        {
            get
            {
                bool u = base.IsDirty;

                return u;
            }
        }
    }
	
	
	
	
    
    [Serializable]
    public abstract class OptionsModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<OptionsModel>
    {
        #region constructor
        
        protected OptionsModelValidatorGenerated()
		{
			
		}

        #endregion

        #region methods
        /// <summary>
        /// Accepts every node: v starts true and nothing changes it before it is returned.
        /// </summary>
        protected override bool OnValidate( OptionsModel node )
        {
            bool v = true;

            return v;
        }

        #endregion
    }
	
	
    
    [Serializable]
    public abstract class OptionsModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<OptionsModel>
    {
		public OptionsModelValueNodeGenerated()
		{
		}
		public OptionsModelValueNodeGenerated(OptionsModel value):base(value)
		{
		}
    }
	
	
	
    [Serializable]
    public abstract class OptionsModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<OptionsModel>
    {
        #region constructor

        
        protected OptionsModelCollectionGenerated()
		{
			
		}

        #endregion
    }
	
	
	
	
    
    [Serializable]
    public abstract class OptionsModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<OptionsModelValueNode, OptionsModel>
    {
        #region constructor
        
        protected OptionsModelValueNodeCollectionValueNodeGenerated()
		{
			
		}

        #endregion
    }
}

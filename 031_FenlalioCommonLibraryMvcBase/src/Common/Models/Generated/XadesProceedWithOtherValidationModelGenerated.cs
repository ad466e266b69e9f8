/*
 * Generated base of an instance model with two mode settings, the initial action and the current
 * perspective, kept as plain nullable enum fields. It also holds a string CallerModelKey and a
 * boolean FromDocumentEdit in value nodes. The constructor stores both settings, names the node
 * identifier with itself as owner, attaches both value nodes as children and installs
 * XadesProceedWithOtherValidationModelValidator. Only the two value nodes feed the IsDirty check
 * here. Setting InitAction or CurrentPerspective only writes a field.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;



namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
    public abstract class XadesProceedWithOtherValidationModelGenerated : MVCInstanceModelBase
    {
        #region Attributes

        private System.Nullable<XadesProceedWithOtherValidationInitActionEnum> _initAction = null;
        private System.Nullable<XadesProceedWithOtherValidationPerspectiveEnum> _enumCurrentPerspective = null;
        private StringValueNode _callerModelKey;
        private BooleanValueNode _fromDocumentEdit;
        
        #endregion //Attributes

        #region Properties
        
        public XadesProceedWithOtherValidationInitActionEnum InitAction
        {
            get 
    		{
    			// A null initial action is replaced by Index and written back to the field on
    			// first read. Later reads return Index until the setter changes it.
    			if (!_initAction.HasValue) { _initAction=XadesProceedWithOtherValidationInitActionEnum.Index; } 
    			return _initAction.Value;
            }
            set { _initAction = value;  }
        }

        public XadesProceedWithOtherValidationPerspectiveEnum CurrentPerspective
        {
            get 
    		{
                // Unlike InitAction, a null perspective yields Default without being stored, so
                // the field stays null.
                if (!_enumCurrentPerspective.HasValue) { return XadesProceedWithOtherValidationPerspectiveEnum.Default; }
                else return _enumCurrentPerspective.Value;
            }
            set { _enumCurrentPerspective = value;  }
        }
        
	    public virtual StringValueNode CallerModelKey
        {
            get { return _callerModelKey;  }
            protected set { _callerModelKey = value; }
        }

        public virtual BooleanValueNode FromDocumentEdit
        {
            get { return _fromDocumentEdit;  }
            protected set { _fromDocumentEdit = value; }
        }

        /// <summary>
        /// Returns true if anyof the properties in this object has IsDirty = true
        /// </summary>
        public override bool IsDirty
        {
            get 
            { 
                // Both fields are read unguarded; the constructor assigns them before any read can
                // happen.
                return (base.IsDirty
						||
						_callerModelKey.IsDirty
						||
						_fromDocumentEdit.IsDirty
                         ); 
            }
        }

		#endregion //Properties

		#region Constructor
        public XadesProceedWithOtherValidationModelGenerated(
        			System.Nullable<XadesProceedWithOtherValidationInitActionEnum> initAction,
        			System.Nullable<XadesProceedWithOtherValidationPerspectiveEnum> initPerspective
            )
        {
    		_initAction = initAction;
    		_enumCurrentPerspective = initPerspective;
            
            // The identifier name is a fixed string, and Owner points back at this instance.
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier tempId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier();
            tempId.Name = "XadesProceedWithOtherValidationModel";
            tempId.Owner = this;
            
            NodeId = tempId;    
            this.CallerModelKey = new StringValueNode();
            this.AddChildNode(this.CallerModelKey);
            this.FromDocumentEdit = new BooleanValueNode();
            this.AddChildNode(this.FromDocumentEdit);
			
			base.Validator = new XadesProceedWithOtherValidationModelValidator();
        }
        #endregion //Constructor
    }
}

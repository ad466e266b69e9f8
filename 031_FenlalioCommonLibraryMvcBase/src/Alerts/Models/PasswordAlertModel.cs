/*
 * Supplies the concrete password alert types, and each one only forwards its constructor arguments
 * to the matching abstract base. Through the model constructor, the base builds the child nodes
 * and the validator from the nullable action and perspective. The value node wraps one model or
 * none, and the collection types start empty.
 */
using Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using System.Linq.Expressions;
using System.Web;


namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
    [Serializable]
    public class PasswordAlertModel : PasswordAlertModelGenerated
    {
        #region Constructors

        /// <summary>
        /// Nullable&lt;T&gt; here is the same type as the T? parameters of the base constructor.
        /// </summary>
        public PasswordAlertModel(Nullable<PasswordAlertInitActionEnum> initAction, Nullable<PasswordAlertPerspectiveEnum> initPerspective)
            : 
            base(initAction, initPerspective)
        {              
            
        }
        #endregion

    }
    [Serializable]
    public class PasswordAlertModelValueNode : PasswordAlertModelValueNodeGenerated
    {
        #region Constructors

        public PasswordAlertModelValueNode()
            :
            base()
        {
        }
    
        /// <summary>
        /// The model passed in becomes the node's value through the base constructor.
        /// </summary>
        public PasswordAlertModelValueNode(PasswordAlertModel value)
            :
            base(value)
        {
        }
        #endregion
    }
    [Serializable]
    public class PasswordAlertModelCollection : PasswordAlertModelCollectionGenerated
    {
        #region Constructors

        public PasswordAlertModelCollection()
            :
            base()
        {

        }
      
       #endregion
    }  
    [Serializable]
    public class PasswordAlertModelValueNodeCollectionValueNode : PasswordAlertModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors

        public PasswordAlertModelValueNodeCollectionValueNode()
            :
            base()
        {
        
        }

        #endregion
    }    

    /// <summary>
    /// The base model constructor creates this as its Validator, and it inherits a check that
    /// passes every model.
    /// </summary>
    [Serializable]
    public class PasswordAlertModelValidator : PasswordAlertModelValidatorGenerated
    {
    }
}

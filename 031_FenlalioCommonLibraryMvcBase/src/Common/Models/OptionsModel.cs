/*
 * Concrete options-model types, each of which only chains to its generated abstract base, where
 * the defaults, the node identity and the validation live. OptionsModel passes on a nullable init
 * action and perspective; either may be null, and the base getters then resolve it to its
 * fallback.
 */
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

using System;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{	
    
    [Serializable]   
	public class OptionsModel : OptionsModelGenerated
    {
		#region constructor
		
		/// <summary>
		/// Both arguments go straight to the base constructor, which also sets the node identity
		/// and the validator.
		/// </summary>
		public OptionsModel(Nullable<OptionsInitActionEnum> initAction, Nullable<OptionsPerspectiveEnum> initPerspective):base(initAction, initPerspective)
		{
			
		}

        #endregion
    }
	
	
    
    [Serializable]
    public class OptionsModelValueNode : OptionsModelValueNodeGenerated
    {
        #region constructors

        public OptionsModelValueNode()
            : base()
		{

		}

		public OptionsModelValueNode(OptionsModel value)  : base(value)
		{
		}
 		
		#endregion
 	}

	
    
    [Serializable]
    public class OptionsModelCollection : OptionsModelCollectionGenerated
    {
		#region constructor
		
		public OptionsModelCollection()
		{
			
		}

        #endregion
    }
	
	
    
    [Serializable]
    public class OptionsModelValueNodeCollectionValueNode : OptionsModelValueNodeCollectionValueNodeGenerated
    {
		#region constructor
		
		public OptionsModelValueNodeCollectionValueNode():base()
		{
			
		}

        #endregion
    }
	
	
    
    [Serializable]
    public class OptionsModelValidator : OptionsModelValidatorGenerated
    {
		#region constructor
		
		/// <summary>
		/// Instantiated by the OptionsModelGenerated constructor for each new options model.
		/// </summary>
		public OptionsModelValidator()
		{
			
		}

        #endregion
    }
}

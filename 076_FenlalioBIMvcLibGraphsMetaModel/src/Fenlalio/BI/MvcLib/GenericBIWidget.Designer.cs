namespace Fenlalio.BI.MvcLib
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib;
    using System.Collections.Generic;
	/// <summary>
	/// Fenlalio.BI.MvcLib.GenericBIWidget class.
	/// </summary>
	[Serializable()]
	public partial class GenericBIWidget : MVCViewUserControlDetail<System.String>
	{
		#region constructors
					/// <summary>
                    /// Default constructor.
                    /// </summary>
					public GenericBIWidget()
					{
					}
					
					/// <summary>
                    /// Constructor.
                    /// </summary>
                    /// <param name='id'> HTML unique ID. </param>
					public GenericBIWidget(string id) : base(id)
					{
					}
		#endregion

		#region initialization methods

                protected override void InitializeDesignerFields()
                {
                }
                
					protected override void InitializeDesignerReferences()
					{
					}
					
                /// <summary>
                /// Create the ViewElement children for this user control.
                /// </summary>
                protected override System.Collections.Generic.List<MVCViewElement> CreateChildren()
                {
		            System.Collections.Generic.List<MVCViewElement> result = new System.Collections.Generic.List<MVCViewElement>();
        
		            return result;
                }
    
		#endregion
	}
}

namespace Fenlalio.BI.MvcLib
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib;
    using System.Collections.Generic;
	/// <summary>
	/// Fenlalio.BI.MvcLib.SmartPageDesigner_Workspace class.
	/// </summary>
	[Serializable()]
	public partial class SmartPageDesigner_Workspace : MVCViewUserControlDetail<Fenlalio.BI.MvcLib.Models.SmartPageDesignerModel>
	{
		#region constructors
					/// <summary>
                    /// Default constructor.
                    /// </summary>
					public SmartPageDesigner_Workspace()
					{
					}
					
					/// <summary>
                    /// Constructor.
                    /// </summary>
                    /// <param name='id'> HTML unique ID. </param>
					public SmartPageDesigner_Workspace(string id) : base(id)
					{
					}
		#endregion

		#region initialization methods

                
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

namespace Fenlalio.BI.MvcLib
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib;
    using System.Collections.Generic;
	/// <summary>
	/// Fenlalio.BI.MvcLib.SmartPageDesigner class.
	/// </summary>
	[Serializable()]
	public partial class SmartPageDesigner : MVCViewPage
	{
		#region constructors
					/// <summary>
                    /// Default constructor.
                    /// </summary>
					public SmartPageDesigner()
					{
					}
					
					/// <summary>
                    /// Constructor.
                    /// </summary>
                    /// <param name='id'> HTML unique ID. </param>
					public SmartPageDesigner(string id) : base(id)
					{
					}
		#endregion

		#region initialization methods

                
					protected override void InitializeDesignerReferences()
					{
						ControlsPlaceholder = designerReference_ControlsPlaceholder as Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv;
						if (ControlsPlaceholder != null) ControlsPlaceholder.Id = nameof(ControlsPlaceholder);
						
						LayoutControlPlaceholder = designerReference_LayoutControlPlaceholder as Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv;
						if (LayoutControlPlaceholder != null) LayoutControlPlaceholder.Id = nameof(LayoutControlPlaceholder);
						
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

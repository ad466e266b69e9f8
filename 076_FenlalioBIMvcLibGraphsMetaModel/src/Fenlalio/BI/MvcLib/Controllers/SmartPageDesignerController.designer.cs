namespace Fenlalio.BI.MvcLib.Controllers
{
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;


    public partial class SmartPageDesignerController
    {
        protected new MVCViewUserControl _userControlData { get; private set; }

        #region Initialize controller methods
                    
		protected override void ValidateRenderValues()
        {
        }

        public void InitializeControllerInstanceFields()
        {
        }
        
        protected override void OnActionPreExcecution()
        {
        }
        #endregion
        
		#region SmartPageDesignerController_ControlSelectorControl

		public MVCViewControl SmartPageDesignerController_ControlSelectorControl_DEFAULT()
		{
		    ExceptionHandlingManager.ThrowNotImplementedException(this.GetType(), "ControlSelectorControl");
			return null;
		}

		public ParametrizedMVCViewControl SmartPageDesignerController_ControlSelectorControl_D(string languageCode)
		{
delegateViewData.RepositoryLanguageCode = languageCode;
			return this.SmartPageDesignerController_ControlSelectorControl();
		}
		
		#endregion
        
		#region UserControlData_SmartPageDesigner_ControlsPlaceholder

		#endregion
        
		#region UserControlData_SmartPageDesigner_LayoutControlPlaceholder

		#endregion
        
		#region SmartPageDesignerController_SmartPageDataControl

		public MVCViewControl SmartPageDesignerController_SmartPageDataControl_DEFAULT()
		{
		    ExceptionHandlingManager.ThrowNotImplementedException(this.GetType(), "SmartPageDataControl");
			return null;
		}

		public ParametrizedMVCViewControl SmartPageDesignerController_SmartPageDataControl_D(string languageCode)
		{
delegateViewData.RepositoryLanguageCode = languageCode;
			return this.SmartPageDesignerController_SmartPageDataControl();
		}
		
		#endregion
        
		#region SmartPageDesignerController_LayoutControl

		public MVCViewControl SmartPageDesignerController_LayoutControl_DEFAULT()
		{
		    ExceptionHandlingManager.ThrowNotImplementedException(this.GetType(), "LayoutControl");
			return null;
		}

		public ParametrizedMVCViewControl SmartPageDesignerController_LayoutControl_D(string languageCode)
		{
delegateViewData.RepositoryLanguageCode = languageCode;
			return this.SmartPageDesignerController_LayoutControl();
		}

		#endregion
    }
}

/*
 * Loads the starting data for a content item edit screen through a service call and copies it into
 * the view model. InitModelInternal builds a request and lets FillInitModelRequestMessage add the
 * init action, plus the id in _updateId for updates. It then passes the response to FillModel and
 * sets the page name. The private helpers below build language options and test the current
 * perspective.
 */
using System;
using System.Web.Mvc;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.MetaModels;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
    public abstract partial class ContentItemEditControllerGenerated: AlneDexMVCControllerBase<ContentItemEditModel>
    {
        #region Properties
        #endregion Properties
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is true, no request is sent and the model stays as
            // it is, including CurrentPageName.
            if (!AvoidCallingInitTransaction)
            {
              InitContentItemEditModelResponseMessage resp = null;
              // The client is disposed when the using block ends, so resp is declared outside the
              // block and read by FillModel after disposal.
              using (CommonServiceClient wcf_CommonService = new CommonServiceClient())
              {
                 InitContentItemEditModelRequestMessage req = new 
                    InitContentItemEditModelRequestMessage(CurrentUserContext);

                 // The request is filled before the call, so overrides of
                 // FillInitModelRequestMessage can add fields that the service will see.
                 FillInitModelRequestMessage(req);


                 resp = wcf_CommonService.InitContentItemEditModel(req);
              }

              FillModel(resp);
              Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode,"ContentItemEdit"));
            }                      
        }

        protected virtual void FillModel(InitContentItemEditModelResponseMessage resp)
        {
            // A null field in the response leaves the matching model value unchanged; a filled one
            // is also stored as OriginalValue, marking the loaded value.
            if (resp.ContentItemtoSave != null)
            {
                Model.ContentItemtoSave.Value = CommonModelsAdapter.Transform(Model.ContentItemtoSave.Value, resp.ContentItemtoSave);
                Model.ContentItemtoSave.OriginalValue = Model.ContentItemtoSave.Value;
            }
            if (resp.CustomSkinCss != null)
            {
                Model.CustomSkinCss.Value = resp.CustomSkinCss;
                Model.CustomSkinCss.OriginalValue = Model.CustomSkinCss.Value;
            }
            OnAfterFillModel();
        }        

        protected virtual void FillInitModelRequestMessage(
            InitContentItemEditModelRequestMessage req)
        {
            // Create sends only the action name, and Update also sends _updateId as Id; any other
            // InitAction sends neither.
            if (Model.InitAction == ContentItemEditInitActionEnum.Create)
            {
                req.ControllerInitActionName = ContentItemEditInitActionEnum.Create.ToString();
            }         
            
            if (Model.InitAction == ContentItemEditInitActionEnum.Update)
            {
                req.Id = _updateId;
                req.ControllerInitActionName = ContentItemEditInitActionEnum.Update.ToString();
            }
        }
    
    #region Generated Customization Code
    protected enum ToolBarEnum: int
    {
        Back = 0,
        Save = 1,
        UpdateAndBack = 2,
        SaveAsNew = 3,
        ClosePopUp = 4,
        Update = 5
    }



    /// <summary>
    /// Object.Equals tolerates a null CurrentPerspective: null gives true, and only a perspective
    /// equal to Create gives false.
    /// </summary>
    private Boolean? IsNotInCreatePerspective()
    {
        return !Object.Equals(Model.CurrentPerspective, ContentItemEditPerspectiveEnum.Create);
    }

    private INode GetMultiLanguageSelectedNode()
    {
        return Model.MultiLanguageSelected;
    }

    private MVCViewOption CreateMultiLanguageOption(StringValueNode itemMultiLanguageSelect)
    {
        // The same node serves as Text and Value; Selected is true only when MultiLanguageSelected
        // has a value equal to the item's value.
        return new MVCViewOption()
        {
            Text = itemMultiLanguageSelect,
            Value = itemMultiLanguageSelect,
            Selected = Model.MultiLanguageSelected.HasValue && Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value)
        };
    }

    private Boolean? IsNotCreatePerspective()
    {
        return !Object.Equals(Model.CurrentPerspective, ContentItemEditPerspectiveEnum.Create);
    }
    #endregion Generated Customization Code

    /// <summary>
    /// Nullable, so an Update request can carry a null Id.
    /// </summary>
    private Nullable<Int64> _updateId;
    }
}

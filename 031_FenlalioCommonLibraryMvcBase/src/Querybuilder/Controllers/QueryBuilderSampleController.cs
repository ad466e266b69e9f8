/*
 * Customizes a generated query-builder controller by overriding its action hooks, which adjust
 * shared Model state and mostly defer to the base implementation. A quick query runs in graphic or
 * NQL mode depending on Model.GraphicMode, then refreshes the result grid. Switching to advanced
 * mode validates the filters first, then turns the graphic selections into NQL text.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers.Generated;
using System.Web.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Services;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers
{
    public partial class QueryBuilderSampleController : QueryBuilderSampleControllerGenerated
    {
        private List<BomDescriptorModel> joinedBoms;

        protected override ActionResult IndexInternal()
        {
            // Hides the save button before the base action renders the index.
            Model.ShowSaveButton.Value = false;

            return base.IndexInternal();
        }

        protected override ActionResult ExecuteQuickQueryInternal(FormCollection frmData){
            if(Model.GraphicMode.Value.Value)
            {
                ExecuteGraphicModeQuery();
            }else
            {
                ExecuteNQLModeQuery();
            }

            // The grid is refreshed in both modes, and the empty result means the action returns
            // no content of its own.
            RefreshQueryResultGrid();            

            return new EmptyResult();
        }

        protected override ActionResult ChangeToQuickModeInternal(FormCollection frmData)
        {
            Model.GraphicMode.Value = true;

            return base.ChangeToQuickModeInternal(frmData);
        }

        protected override ActionResult ChangeToAdvancedModeInternal(FormCollection frmData)
        {
            // The check runs before GraphicMode changes, so invalid filters leave the builder in
            // quick mode and show an error message.
            if (!CheckFilterInputs())
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, CommonLibrarySentences.QueryBuilderMessages.PleaseFillInputFieldsCorrectly.Value);

                return new EmptyResult();
            }

            Model.GraphicMode.Value = false;

            // Builds the NQL text from the current graphic selections, so advanced mode starts
            // with the query the user built.
            Model.CustomQuery.Value.QueryNQL.Value = BuildQueryNQL(Model.SelectedMainBom.Value, Model.CustomQuery.Value.SelectedColumns.Value,
                                                                    Model.BomDescriptors.Value, Model.CustomQuery.Value.Rules);

            return base.ChangeToAdvancedModeInternal(frmData);
        }

        
    }
}

/*
 * Writes the start-up script for a flat tree as jQuery plugin calls on the tree's element. It
 * turns on client-side filtering when the tree data asks for filters, and gradual paging when it
 * uses infinite-scroll paging. The two parts are checked independently, so a tree can get one,
 * both or neither.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions
{
    public class MVCViewElementFlatTreeInstructions : MVCViewJavaScriptElement
    {
        public MVCViewFlatTreeData TreeData { get; private set; }

        public MVCViewElementFlatTreeInstructions(MVCViewFlatTreeData treeData)
        {
            if (treeData == null) { throw new ArgumentNullException("treeData"); }

            this.TreeData = treeData;
        }

        protected override void WriteChildren(System.Web.UI.HtmlTextWriter writer)
        {
            base.WriteChildren(writer);

            var treeClientId = this.TreeData.GetClientId(base.Controller);

            if (this.TreeData.UseTreeFilters.Value.Value) {
                
                // A null filter list and an empty one both fall through to the call without
                // arguments.
                if (this.TreeData.TreeFilters != null && this.TreeData.TreeFilters.Count > 0) {

                    // Each filter is converted to text, encoded, then joined with
                    // quote-comma-quote; filters a and b give a','b, which the outer quotes and
                    // brackets turn into ['a','b'].
                    var listOfFilters = 
                        String.Join("','", this.TreeData.TreeFilters.Select(filter => HttpUtility.JavaScriptStringEncode(Convert.ToString(filter))));
                        

                    writer.Write("$('#{0}').flatTreeFilter(['{1}']);",treeClientId, listOfFilters);
                }
                else {                
                    writer.Write("$('#{0}').flatTreeFilter();", treeClientId);
                }
            }

            if (this.TreeData.UsePaging.Value.Value &&
                this.TreeData.PagingType == FlatTreePagingType.InfiniteScroll) {

                // These parameters go into the URL for the controller's EventRaiser action,
                // tagging the request with the infinite-scroll event name, the tree's client id
                // and its data key.
                var parms = new Dictionary<String, Object>();

                parms.Add("EventName", MVCViewFlatTreeInfiniteScrollEventHandler.EVENT_NAME);
                parms.Add("EventKey", this.TreeData.ClientId);
                parms.Add("DataKey", this.TreeData.Key);

                String actionUrl = MVCHelper.CreateUrl(
                    base.Controller.ModelKey.Value,
                    base.Controller.AreaName,
                    base.Controller.ControllerName,
                    "EventRaiser",
                    parms,
                    true
                );

                writer.Write("$('#{0}').flatTreeGradualPaging([{1}]);", treeClientId, actionUrl);
            }
        }
    }
}

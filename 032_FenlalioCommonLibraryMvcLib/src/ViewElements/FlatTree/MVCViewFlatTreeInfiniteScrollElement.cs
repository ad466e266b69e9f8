/*
 * Renders the paging area of an infinite-scroll flat tree as a table holding one row with one
 * cell, filled from a MVCViewFlatTreeInfiniteScrollData. A "More items" button goes into that cell
 * only when more records remain, a base row identifier is known, and the page number equals
 * CurrentTopBlockNumber. Clicking it raises the show-more event, whose handler adds MaxTopBlock to
 * CurrentTopBlockNumber and fetches the next rows, so the button returns only after that many more
 * pages load.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.jQuery;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    public class MVCViewFlatTreeInfiniteScrollElement : MVCViewPaginationElement
    {
        #region Fields
        /// <summary>
        /// The pagination data
        /// </summary>
        public readonly MVCViewFlatTreeInfiniteScrollData Data;

        #region Overrides
        /// <summary>
        /// Overrides this method to return table
        /// </summary>
        protected override string TagName
        {
            get
            {
                return "table";
            }
        }

        /// <summary>
        /// Indicates that the element has children
        /// </summary>
        protected override bool HasChildren
        {
            get { return true; }
        }
        #endregion
        #endregion
        #region Constructor
        /// <summary>
        /// Initializes the FlatTreeInfiniteScroll
        /// </summary>
        public MVCViewFlatTreeInfiniteScrollElement(MVCViewFlatTreeInfiniteScrollData data) : base(null)
        {
            // The element only reads its state from the data, so it cannot render without one.
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }
            this.Data = data;
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Writes the children
        /// </summary>
        /// <param name="writer"></param>
        protected override void WriteChildren(HtmlTextWriter writer)
        {
            // The cell and row are built up front so the table always gets exactly one row, even
            // when no button is added.
            MVCViewTableCell cell = new MVCViewTableCell(null) { Controller = this.Controller, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
            MVCViewTableRow row = new MVCViewTableRow(null) { Controller = this.Controller, Cells = new MVCViewTableCellCollection() { cell } };

            //create and add a 
            //show more row only if neccessary
            if (Data.HasMoreRecords && !string.IsNullOrEmpty(Data.BaseRowIdentifier) && this.Data.CurrentPageNumber == Data.CurrentTopBlockNumber)
            {
                // With PageSize 10 and the default MaxTopBlock 5, CurrentPageNumber is 50 / 10 = 5
                // after 50 rendered rows, so the button shows; after show-more the block becomes
                // 10 and it shows again at 100 rows.
                MVCViewButton btn = new MVCViewButton(null) { Id = "ShowMoreRows_" + Data.BaseRowIdentifier, Text = new StringValueWrapper("More items"), Controller = Controller };

                // The button carries the base row identifier and the show-more event name as
                // arguments.
                var args = new MVCViewArgumentCollection(){new MVCViewArgument()
                {
                    Name = "rowIdentifier",
                    Value = new StringValueWrapper(this.Data.BaseRowIdentifier)
                },new MVCViewArgument(){Name = "EventName",Value = new StringValueWrapper(MVCViewFlatTreeInfiniteScrollShowMoreEventHandler.EVENT_NAME)}};

                // The trigger is keyed by the tree data key and context row identifier, the keys
                // the show-more handler takes as its dataKey and contextKey.
                var eRaiser = Controller.CreateEventRaiserTrigger(this.ClientId, this.Data.TreeDataKey, this.Data.ContextRowIdentifier, args);
                eRaiser.BlockForm = true;
                btn.OnClick.Add(eRaiser);
                cell.ChildElements.Add(btn);
            }

            row.Render(writer);
        }
        #endregion
    }
}

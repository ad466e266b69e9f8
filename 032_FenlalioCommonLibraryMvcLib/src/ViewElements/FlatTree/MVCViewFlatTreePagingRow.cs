/*
 * Table row used for flat-tree paging in a mode fixed at construction. When its data turns paging
 * on with the infinite-scroll type, it attaches a paging instruction manager bound to itself and
 * to the row's controller.
 */
using System.Web;
using System.Web.UI;


using Fenlalio.CommonLibrary.MvcLib.Paging;


using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    public class MVCViewFlatTreePagingRow : MVCViewTableRow
    {
        public MVCViewFlatTreeBaseData Data { get; set; }
        /// <summary>
        /// Readonly and set only in the constructor, so a row's mode cannot change after creation.
        /// </summary>
        public readonly FlatTreePagingRowMode Mode;
        
        public MVCViewFlatTreePagingRow(FlatTreePagingRowMode mode)
            : base(null)
        {
            Mode = mode;
        }
        protected override void AddElementInstructions()
        {

            base.AddElementInstructions();
            
            // Data must be assigned before instructions are added. Other paging types, or paging
            // turned off, leave only the base instructions.
            if (Data.UsePaging.Value.Value 
                && Data.PagingType == FlatTreePagingType.InfiniteScroll)
            {
                //ataches the instructions manager
                MVCViewElementFlatTreePagingInstructions instructions = new MVCViewElementFlatTreePagingInstructions(this);
                instructions.Controller = Controller;
                this.Instructions.Add(instructions);
            }
        }
    }
}

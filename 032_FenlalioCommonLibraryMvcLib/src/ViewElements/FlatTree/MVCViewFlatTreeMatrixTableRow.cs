/*
 * Renders a flat-tree row whose children include a matrix grid. When a grid-row creator is
 * assigned, the row reports having children and, after the base children, writes one table of grid
 * rows built by that creator. A temporary MVCViewMatrixGrid carrying this row's controller and Id
 * is handed to the creator, and each grid row it returns is wrapped in its own tbody and rendered
 * with the row's controller.
 */
using System;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;
using Fenlalio.CommonLibrary.MvcLib.Paging;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
   public class MVCViewFlatTreeMatrixTableRow : MVCViewFlatTreeRow
   {
       public MVCViewFlatTreeMatrixTableRow()
           : base()
       { }

       public IMVCViewGridRowsCreator RowCreator { get; set; }

       /// <summary>
       /// Children depend only on RowCreator, so with a null creator the row counts as childless.
       /// </summary>
       protected override bool HasChildren
       {
           get { return RowCreator != null; }
       }

       protected override void WriteChildren(HtmlTextWriter writer)
       {
           base.WriteChildren(writer);

           if (RowCreator != null)
           {
               // The grid only carries Controller and Id into CreateRows; this method never
               // renders it.
               MVCViewMatrixGrid gridCol = new MVCViewMatrixGrid();
               gridCol.Controller = Controller;
               gridCol.Id = Id;

               // GET Rows - can be multiple rows in one
               MVCViewGridRowCollection rows = RowCreator.CreateRows(gridCol);

               // HtmlTextWriter queues AddAttribute calls and emits them on the next
               // RenderBeginTag, so all four must come before the table tag; e.g. Id "r7" gives
               // table id "r7_tbl".
               writer.AddAttribute(HtmlTextWriterAttribute.Class, "FenlalioMatrixGrid");
               writer.AddAttribute(HtmlTextWriterAttribute.Cellpadding, "0");
               writer.AddAttribute(HtmlTextWriterAttribute.Cellspacing, "0");
               writer.AddAttribute(HtmlTextWriterAttribute.Id, String.Format("{0}_tbl", Id));
               writer.RenderBeginTag(HtmlTextWriterTag.Table);

               // Render multiple rows if any.
               foreach (MVCViewMatrixGridRow gridRow in rows)
               {
                   writer.Write(string.Format("<tbody id=\"matrixItem_{0}_{1}\" class=\"FenlalioMatrixGridItem\" >", Id, 0));
                   // Set just before Render so each grid row renders against the same controller
                   // as the tree row.
                   gridRow.Controller = Controller;
                   gridRow.Render(writer, false);
                   writer.Write("</tbody>");
               }

               // Closes the table opened above, after every tbody has been written.
               writer.RenderEndTag();
           }

       }
   }
}

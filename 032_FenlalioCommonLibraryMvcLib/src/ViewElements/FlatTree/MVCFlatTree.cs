/*
 * Handles the flat-tree check event and renders a tree row's content cell. On an event, the
 * handler finds the row from the tree's client id and the event key, flips the row's check state
 * along with its rendered descendants, and passes the row to the controller. The content cell
 * spans extra columns so that shallower rows fill the indentation space of deeper ones.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Dynamic;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
	public class MVCViewFlatTreeCheckEventHandler : MVCViewElementEventHandler
	{
		#region Constants

		public const string EVENT_NAME = "FlatTreeCheck";
		public static readonly MVCViewArgument EVENT_NAME_ARGUMENT = new MVCViewArgument { Name = "EventName", Value = new StringValueWrapper(EVENT_NAME) };
		public static MVCViewFlatTreeCheckEventHandler INSTANCE = new MVCViewFlatTreeCheckEventHandler();

		#endregion

		#region Constructors

		/// <summary>
		/// Field initializers run before this body, so INSTANCE already exists when it is
		/// registered, which happens once the type is first used.
		/// </summary>
		static MVCViewFlatTreeCheckEventHandler()
		{
			MVCControllerBase.AddElementEvent(INSTANCE);
		}

		protected MVCViewFlatTreeCheckEventHandler() : base()
		{			
		}

		#endregion

		#region Overrides

		public override string GetEventName()
		{
			return EVENT_NAME;
		}

		protected override System.Web.Mvc.ActionResult RaiseInternal(MVCControllerBase ctrl, string eventKey, string dataKey, string contextKey)
		{
			MVCViewFlatTreeData treeData = (MVCViewFlatTreeData)ctrl.GetElementData(dataKey);
			MVCViewFlatTreeRowData rowData = treeData.GetRowData(MVCViewFlatTreeRowData.GetRowDataId(treeData.ClientId, eventKey));
			// An unknown row falls through to an EmptyResult rather than an exception.
			if (rowData != null)
			{
				// Passes the current state, which UpdateCheckState inverts, so each event toggles
				// the row.
				UpdateCheckState(rowData, rowData.IsChecked.Value.Value);
				IMVCViewFlatTreeController editor = ctrl as IMVCViewFlatTreeController;
				if (editor != null)
					return editor.OnCheckChanged(rowData, contextKey);

				// Reached only when a row was found but the controller lacks
				// IMVCViewFlatTreeController.
				throw new System.ArgumentException(String.Format("The controller that handles the MVCViewFlatTree \"{0}\" event must implement IMVCViewFlatTreeController", GetEventName()));
			}

			return new EmptyResult();
		}

		/// <summary>
		/// Stores the opposite of check on this row and recursively on each currently rendered
		/// descendant, so the subtree ends uniform; unrendered rows are untouched.
		/// </summary>
		private static void UpdateCheckState(MVCViewFlatTreeRowData rowData, bool check)
		{
			if (check)
				rowData.IsChecked = BooleanValueWrapper.FALSE;
			else
				rowData.IsChecked = BooleanValueWrapper.TRUE;

			if (rowData.CurrentRenderedChildRows != null)
				foreach (MVCViewFlatTreeRowData child in rowData.CurrentRenderedChildRows)
				{
					UpdateCheckState(child, check);
				}
		}

		#endregion
	}

	/// <summary>
	/// Represents a cell that is used for rendering the leaf element in a <see cref="MVCViewFlatTree"/>. This cell is repeated for each row
	/// and represents the Content field from <see cref="MVCViewFlatTreeRowData"/>.
	/// </summary>
	public class MVCViewFlatTreeContentCell : MVCViewTableCell
	{
		#region Properties

		/// <summary>
		/// Must be set before rendering, since RenderInternal reads its tree depth and level.
		/// </summary>
		public MVCViewFlatTreeRowData Data { get; set; }
		#endregion

		#region Constructor
		public MVCViewFlatTreeContentCell()
			: base((string)null)
		{
		}
		#endregion
		#region Overrides

		protected override void RenderInternal(HtmlTextWriter writer)
		{ 
			// Check if we should use colspan for this cell (make one cell wide enough so that the leftover space of rendered parent rows is taken up).
			int colSpan = this.Data.TreeData.RenderedDepth - this.Data.RenderingLevel.Value + 1;
			// Depth 3 at level 1 gives span 3; at level 3 the span is 1 and none is set.
			if (colSpan > 1)
				this.ColumnSpan = new IntValueWrapper(colSpan);

			base.RenderInternal(writer);
		}

		#endregion
	}
}

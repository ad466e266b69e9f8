/*
 * Renders a droppable table row for a flat tree: either the first drop slot of a parent (the tree
 * or a row) or the slot that follows a given row. WriteAttributes sets the row's id, parent link,
 * accepted types and an Ajax trigger. That trigger posts to the controller's EventRaiser action
 * with the FlatTreeDrop event name and the tree's client id, key and context key. WriteChildren
 * then adds one empty cell spanning the tree's columns.
 */
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    using System;
    using System.Web.UI;

    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using MVCViewFlatTreeEventArgument = Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument;

    public class MVCViewFlatTreeDropRow : MVCViewTableRow
    {
        /// <summary>
        /// Parent the slot belongs to. Both public constructors require it, and every render reads
        /// it.
        /// </summary>
        private MVCViewFlatTreeBaseData _parentData;

        /// <summary>
        /// Row this slot follows. It stays null for the parent's first slot, and that choice
        /// decides the id scheme and whether ObjectId is set.
        /// </summary>
        private MVCViewFlatTreeRowData _relativeData;

        private MVCViewFlatTreeDropRow() : base(null)
        {
        }

        public MVCViewFlatTreeDropRow(MVCViewFlatTreeBaseData parentData, MVCControllerBase ctrl) : base(null)
        {
            if (parentData == null)
            {
                throw new ArgumentNullException("parentData");
            }
            if (ctrl == null)
            {
                throw new ArgumentNullException("ctrl");
            }
            _parentData = parentData;
            Controller = ctrl;
        }

        public MVCViewFlatTreeDropRow(MVCViewFlatTreeBaseData parentData, MVCViewFlatTreeRowData relativeData, MVCControllerBase ctrl) : base(null)
        {
            if (parentData == null)
            {
                throw new ArgumentNullException("parentData");
            }
            if (relativeData == null)
            {
                throw new ArgumentNullException("relativeData");
            }
            if (ctrl == null)
            {
                throw new ArgumentNullException("ctrl");
            }
            _parentData = parentData;
            _relativeData = relativeData;
            Controller = ctrl;
        }

        /// <summary>
        /// Must be non-null when the row renders, because WriteAttributes and WriteChildren read it
        /// without a check.
        /// </summary>
        public MVCViewFlatTreeBaseData ParentData
        {
            get
            {
                return _parentData;
            }
            set
            {
                _parentData = value;
            }
        }

        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            // The id depends on the constructor used: the slot after _relativeData, or the
            // parent's first slot.
            Id = (_relativeData != null) ? _relativeData.GetRelativeDroppableRowId() : _parentData.GetFirstDroppableRowId();
            Attributes["parentid"] = _parentData.GetClientId(Controller);
            IsDroppable = BooleanValueWrapper.TRUE;
            if (_relativeData != null)
            {
                // Only a slot that follows a row carries an object id, and it is that row's id.
                ObjectId = new StringValueWrapper(_relativeData.Id);
            }
            // This is the type the drop handler compares the destination type against; drops onto
            // other types are ignored there.
            ObjectType = MVCViewFlatTree.FLAT_TREE_DROP_ROW_ITEM_TYPE;
            ParentObjectId = new StringValueWrapper(_parentData.Id);

            // The parent decides which dragged object types this slot accepts.
            AcceptedTypes = _parentData.DroppableChildrensAcceptedTypes;

            // The argument names match the event, data and context keys that the drop handler's
            // RaiseInternal receives. That handler fetches the tree data by the data key.
            DropAction = new MVCViewElementCallActionTrigger
            {
                ControllerName = Controller.ControllerName,
                AreaName = Controller.AreaName,
                ActionName = "EventRaiser",
                UseAjax = true,
                Arguments = new MVCViewArgumentCollection
                            {
                                new MVCViewFlatTreeEventArgument
                                {
                                    // Same text as MVCViewFlatTreeDropEventHandler.EVENT_NAME, the
                                    // name that handler returns from GetEventName.
                                    Name = "EventName",
                                    Value = new StringValueWrapper("FlatTreeDrop")
                                },
                                new MVCViewFlatTreeEventArgument
                                {
                                    Name = "EventKey",
                                    Value = new StringValueWrapper(_parentData.TreeData.ClientId)
                                },
                                new MVCViewFlatTreeEventArgument
                                {
                                    Name = "DataKey",
                                    Value = new StringValueWrapper(_parentData.TreeData.Key)
                                },
                                new MVCViewFlatTreeEventArgument
                                {
                                    Name = "ContextKey",
                                    Value = new StringValueWrapper(_parentData.TreeData.ContextKey)
                                }
                            }
            };

            CssClass = "Droppable FltDropable";
            base.WriteAttributes(writer);
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);
            // Spans the tree's full width: 3 base columns, one per rendered depth level, one more,
            // and another while sorting. For example, depth 2 with sorting gives 3 + 2 + 1 + 1 =
            // 7.
            int colSpan = 3 + _parentData.TreeData.RenderedDepth + 1;
            if (_parentData.TreeData.IsSorting.Value.Value)
            {
                colSpan++;
            }

            MVCViewTableCell cell = new MVCViewTableCell((string)null)
            {
                ColumnSpan = new IntValueWrapper(colSpan)
            };
            cell.Render(writer);

        }
    }
}

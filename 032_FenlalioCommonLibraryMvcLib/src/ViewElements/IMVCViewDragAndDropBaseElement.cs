/*
 * Drag-and-drop settings of a view element. These cover droppable, draggable and drag-on-render
 * flags, object, parent and type ids, the accepted types, the droppable visibility mode and the
 * trigger called on drop.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    /// <summary>
    /// Marked Serializable, so the visibility choice can be serialized with the elements that hold
    /// it.
    /// </summary>
    [Serializable()]
    public enum DroppableVisibility
    {
        AutoHide
        ,AllwaysVisible
    }
    
    
    /// <summary>
    /// Declared internal, so only this assembly can implement or reference it; the flags are
    /// nullable, so each can stay unset.
    /// </summary>
    internal interface IMVCViewDragAndDropBaseElement
    {
        IValueWrapper<bool?> IsDroppable { get; set; }

        IValueWrapper<bool?> IsDraggable { get; set; }

        IValueWrapper<bool?> EnableDragOnRender { get; set; }

        IValueWrapper<string> ObjectId { get; set; }

        IValueWrapper<string> ParentObjectId { get; set; }

        IValueWrapper<string> ObjectType { get; set; }

        IList<IValueWrapper<string>> AcceptedTypes { get; set; }

        EnumValueWrapper<DroppableVisibility> DroppableObjectVisibility { get; set; }

        MVCViewElementCallActionTrigger DropAction { get; set; }
    }
}

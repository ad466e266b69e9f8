/*
 * Renders an image showing a filled or empty star, chosen from a boolean value node. Clicking the
 * image calls the current controller's SetStarred action over AJAX, passing the opposite state. At
 * render time the method evaluates ValueNode, LabelNode and CodeNode, picks the image, and
 * attaches the action trigger. When CancelBubble is set, it also attaches a script that stops the
 * click from propagating. The base image rendering then writes the element with these click
 * triggers.
 */
using System;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets {
    /// <summary>
    /// This class represents an interactive star.
    /// </summary>
    public class MVCViewStarredObject : MVCViewImage {
        #region Public Properties

        /// <summary>
        /// Gets or sets the node responsible for generating the code for this star.
        /// </summary>
        public Func<INode> CodeNode { get; set; }

        /// <summary>
        /// Gets or sets the node responsible for generating the label for this star.
        /// </summary>
        public  Func<INode> LabelNode  { get; set; }

        /// <summary>
        /// Passed unchanged as the ClassName argument of SetStarred.
        /// </summary>
        public String ClassName { get; set; }

        /// <summary>
        /// When true, the click also stops event propagation, and the flag is forwarded to the
        /// action.
        /// </summary>
        public Boolean CancelBubble { get; set; }

        #endregion
        #region Constructors

        public MVCViewStarredObject()
            : base(null) {
        }

        #endregion
        #region Overridden Methods

        protected override void RenderInternal(HtmlTextWriter writer) {
            // ValueNode must yield a BooleanValueNode with a value. Any other node type makes the
            // as-cast null, and the member access throws.
            var starred = (ValueNode.Invoke() as BooleanValueNode).Value.Value;
            var label = (LabelNode.Invoke() as StringValueNode).Value;
            
            string code = null;

            // The code is accepted from a Guid, string or Int64 node, tried in that order. For
            // example, an Int64 node holding 42 gives "42". Any other type throws
            // NotSupportedException. CodeNode may be invoked up to three times.
            var code1 = CodeNode.Invoke() as GuidValueNode;
            if (code1 != null) {
                code = code1.Value.Value.ToString();
            } else {
                var code2 = CodeNode.Invoke() as StringValueNode;
                if (code2 != null) {
                    code = code2.Value;
                } else {
                    var code3 = CodeNode.Invoke() as Int64ValueNode;
                    if (code3 != null) {
                        code = code3.Value.ToString();
                    } else {
                        throw new NotSupportedException();
                    }
                }
            }
            
            // The relative image path is turned into an application content URL by the controller.
            var imagePath = starred ? "Images\\full_star.png" : "Images\\empty_star.png";
            
            Source = new StringValueWrapper(Controller.GenerateContentUrl(imagePath));

            // Added on each render and sent through AJAX to the current area and controller.
            OnClick.Add( new MVCViewElementCallActionTrigger {
                AreaName       = Controller.AreaName,
                ControllerName = Controller.ControllerName,
                ActionName     = "SetStarred",
                UseAjax        = true,
                Arguments      = new MVCViewArgumentCollection( new[] { 
                    new MVCViewArgument {
                        // Starred carries !starred, so clicking a filled star sends false and
                        // clicking an empty star sends true. ClientId lets the action identify
                        // which element was clicked.
                        Name = "ClassName",
                        Value = new StringValueWrapper(ClassName)
                    },
                    new MVCViewArgument {
                        Name = "Code",
                        Value = new StringValueWrapper(code)
                    },
                    new MVCViewArgument {
                        Name = "Label",
                        Value = new StringValueWrapper( label )
                    },
                    new MVCViewArgument {
                        Name = "Starred",
                        Value = new BooleanValueWrapper(!starred)
                    },
                    new MVCViewArgument {
                        Name = "ClientId",
                        Value = new StringValueWrapper( ClientId )
                    },
                    new MVCViewArgument {
                        Name = "CancelBubble",
                        Value = new BooleanValueWrapper( CancelBubble )
                    }
                } )
            } );

            // The script uses cancelBubble on Internet Explorer and stopPropagation elsewhere. It
            // is written without script tags because it goes into the click handler.
            if( CancelBubble ) {
                OnClick.Add( new MVCViewElementJavascriptTrigger {
                    Javascript              = "if(!$.browser.msie)event.stopPropagation();else event.cancelBubble = true;",
                    WrapWithScriptTags = false
                } );
            }

            // Runs last, so Source and the OnClick triggers set above are included in the rendered
            // image.
            base.RenderInternal( writer );
        }

        #endregion
    }
}

/*
 * Builds the per-row span elements for four columns of the file list grid (cat, master name,
 * master description and master size) from one document model value node. Every method follows the
 * same sequence: it creates a span tied to this controller, with an id made from a fixed column
 * prefix plus the row index, a deferred ValueNode accessor and the given column as parent. It then
 * sets the text only when every step of the field path has a value, adds a data-sentencevalues
 * attribute when that text is a format wrapper, and finally stamps a node identifier carrying the
 * same id onto the model field if that field is enabled. Being virtual, each builder can be
 * overridden in a derived controller.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Entities;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.Receiver.Mvc;
using Fenlalio.Translator.Services.Contracts;
using Microsoft.Win32;
using System.Security.Principal;
using Fenlalio.Receiver.Services.Implementation;
using Fenlalio.Receiver.Mvc.Documents.Models;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.Receiver.Mvc.Documents.Controllers;
namespace Fenlalio.Receiver.Mvc.Documents.Controllers.Generated
{
	public abstract partial class DocumentUploaderControllerGenerated : Fenlalio.Receiver.Mvc.FenlalioReceiverControllerBase<Fenlalio.Receiver.Mvc.Documents.Models.DocumentUploaderModel>
	{
		#region Action Methods Abstract
		/// <summary>
		/// Call this method to initialize cat element.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeCatElement(MVCViewElement catColumn, Fenlalio.Receiver.Mvc.Documents.Models.FenlalioReceiverDocumentModelValueNode item, int rowIdxFileList)
		{
            // The id carries the row index, so row 3 yields "grdFileList_tdCat_spnCat_3". The same
            // string is reused as the node identifier name further down, and the two must stay
            // identical. ValueNode is a lambda that is read later, and unlike the Text assignment
            // it does no HasValue checks.
            var element = new MVCViewSpan((string)null) {
            Controller = this,
            Id = string.Format("grdFileList_tdCat_spnCat_{0}", rowIdxFileList),
            ValueNode = () => item.Value.AuditFields.Value.CreateSubstitute,
            ParentElement = catColumn
            
            };
            // The short-circuit && checks each level of the path before the next one is
            // dereferenced. Text becomes null when the item, its AuditFields or CreateSubstitute
            // has no value.
            element.Text = item.HasValue && item.Value.AuditFields.HasValue && item.Value.AuditFields.Value.CreateSubstitute.HasValue ? (IValueWrapper<string>)(item.Value).AuditFields.Value.CreateSubstitute : (IValueWrapper<string>)null;
		     // Only format wrappers get the extra attribute. Plain text values leave the span's
		     // attributes untouched.
		     if (element.Text is StringFormatValueWrapper) {
                var paramVals = new List<object>();
                StringFormatValueWrapper val = element.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> param in val.Values) {
                    // Each format parameter keeps its order and becomes a pair with an empty
                    // replaceText. A parameter without a value contributes an empty string, so
                    // parameters "a" and (no value) give replaceValue "a" and "".
                    paramVals.Add(new { replaceText = string.Empty, replaceValue = param.HasValue ? param.Value : string.Empty });
                }
                // The list is serialized by JsonHelper into a form suited to an HTML attribute.
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(paramVals);
            }
{
  				// This test differs from the Text test: it needs the field to be non-null and
  				// enabled, not to have a value. An enabled field with no value therefore still
  				// receives a node identifier while the span's text stays null.
  				if (item.HasValue && item.Value.AuditFields.HasValue && item.Value.AuditFields.Value.CreateSubstitute != null && item.Value.AuditFields.Value.CreateSubstitute.IsEnabled) {
  				// The identifier wraps the model field itself and takes the span's id as its name,
  				// linking the field to this rendered row.
  				MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.AuditFields.Value.CreateSubstitute);
  				nodeId.Name = string.Format("grdFileList_tdCat_spnCat_{0}", rowIdxFileList);
  				// This writes back into the model: the field keeps the identifier after the method
  				// returns.
  				item.Value.AuditFields.Value.CreateSubstitute.NodeId = nodeId;
  				}
  				// The span is returned in every case, even when it has no text and no identifier
  				// was attached.
  				return element;
  			}
		}
		/// <summary>
		/// Call this method to initialize master name element.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMasterNameElement(MVCViewElement masterNameColumn, Fenlalio.Receiver.Mvc.Documents.Models.FenlalioReceiverDocumentModelValueNode item, int rowIdxFileList)
		{
            // Same construction for the name column, with its own id prefix. The deferred accessor
            // reads item.Value.Name.
            var element = new MVCViewSpan((string)null) {
            Controller = this,
            Id = string.Format("grdFileList_tdMasterName_spnMasterName_{0}", rowIdxFileList),
            ValueNode = () => item.Value.Name,
            ParentElement = masterNameColumn
            
            };
            // Here only the item and Name are checked before Name is used as the text.
            element.Text = item.HasValue && item.Value.Name.HasValue ? (IValueWrapper<string>)(item.Value).Name : (IValueWrapper<string>)null;
		     if (element.Text is StringFormatValueWrapper) {
                var paramVals = new List<object>();
                StringFormatValueWrapper val = element.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> param in val.Values) {
                    paramVals.Add(new { replaceText = string.Empty, replaceValue = param.HasValue ? param.Value : string.Empty });
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(paramVals);
            }
{
  				// Enabled, non-null Name fields get an identifier named like the span, regardless
  				// of whether Name has a value.
  				if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled) {
  				MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.Name);
  				nodeId.Name = string.Format("grdFileList_tdMasterName_spnMasterName_{0}", rowIdxFileList);
  				item.Value.Name.NodeId = nodeId;
  				}
  				return element;
  			}
		}
		/// <summary>
		/// Call this method to initialize master description element.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMasterDescriptionElement(MVCViewElement masterDescriptionColumn, Fenlalio.Receiver.Mvc.Documents.Models.FenlalioReceiverDocumentModelValueNode item, int rowIdxFileList)
		{
            // Description column span, following the same id pattern with the row index appended.
            var element = new MVCViewSpan((string)null) {
            Controller = this,
            Id = string.Format("grdFileList_tdMasterDescription_spnMasterDescription_{0}", rowIdxFileList),
            ValueNode = () => item.Value.Description,
            ParentElement = masterDescriptionColumn
            
            };
            // Text is set only when both the item and Description have values; otherwise it is
            // null.
            element.Text = item.HasValue && item.Value.Description.HasValue ? (IValueWrapper<string>)(item.Value).Description : (IValueWrapper<string>)null;
		     if (element.Text is StringFormatValueWrapper) {
                var paramVals = new List<object>();
                StringFormatValueWrapper val = element.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> param in val.Values) {
                    paramVals.Add(new { replaceText = string.Empty, replaceValue = param.HasValue ? param.Value : string.Empty });
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(paramVals);
            }
{
  				// As with the other columns, identifier assignment depends on IsEnabled rather
  				// than HasValue.
  				if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled) {
  				MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.Description);
  				nodeId.Name = string.Format("grdFileList_tdMasterDescription_spnMasterDescription_{0}", rowIdxFileList);
  				item.Value.Description.NodeId = nodeId;
  				}
  				return element;
  			}
		}
		/// <summary>
		/// Call this method to initialize master size element.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMasterSizeElement(MVCViewElement masterSizeColumn, Fenlalio.Receiver.Mvc.Documents.Models.FenlalioReceiverDocumentModelValueNode item, int rowIdxFileList)
		{
            // Size column span. Its accessor and id follow the same pattern as the other three
            // columns.
            var element = new MVCViewSpan((string)null) {
            Controller = this,
            Id = string.Format("grdFileList_tdMasterSize_spnMasterSize_{0}", rowIdxFileList),
            ValueNode = () => item.Value.Size,
            ParentElement = masterSizeColumn
            
            };
            // Size is shown through the same string wrapper cast as the other columns, so the span
            // displays it as text.
            element.Text = item.HasValue && item.Value.Size.HasValue ? (IValueWrapper<string>)(item.Value).Size : (IValueWrapper<string>)null;
		     if (element.Text is StringFormatValueWrapper) {
                var paramVals = new List<object>();
                StringFormatValueWrapper val = element.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> param in val.Values) {
                    paramVals.Add(new { replaceText = string.Empty, replaceValue = param.HasValue ? param.Value : string.Empty });
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(paramVals);
            }
{
  				// The Size field receives an identifier only if it is non-null and enabled, named
  				// after this row's span id.
  				if (item.HasValue && item.Value.Size != null && item.Value.Size.IsEnabled) {
  				MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.Size);
  				nodeId.Name = string.Format("grdFileList_tdMasterSize_spnMasterSize_{0}", rowIdxFileList);
  				item.Value.Size.NodeId = nodeId;
  				}
  				return element;
  			}
		}
		#endregion
	}
}

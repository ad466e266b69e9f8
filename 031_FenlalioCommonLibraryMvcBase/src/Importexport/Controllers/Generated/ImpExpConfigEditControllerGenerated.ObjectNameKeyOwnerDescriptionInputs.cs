/*
 * Lazily builds part of an edit form's view-element tree, covering the object-name and key-owner
 * text boxes, the "Key Owner: " and "Description: " labels, and the header table rows and cells
 * that hold them. Each Initialize method creates its element only when its backing field is still
 * null, so calling it again reuses the first instance. A row initializer assigns its own field
 * first and then calls the initializer of each of its three cells, and each label or field cell in
 * turn calls the initializer of the element it contains. The two text boxes bind to nodes of
 * Model.ImpExpConfigInEdition, and when such a node is present and enabled they stamp it with an
 * identifier carrying the text box's name.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using log4net;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Translator.Services.Contracts; 

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
    #region Generated Class ImpExpConfigEditControllerGenerated
    
	
	/// <summary>
    /// <para>Controller class ImpExpConfigEditControllerGenerated generated.</para>
    /// </summary>
    public abstract partial class ImpExpConfigEditControllerGenerated : AlneDexMVCControllerBase<Importexport.Models.ImpExpConfigEditModel>
            {
            
        #region Initialization of GUI elements
				
        /// <summary>
        /// Element ObjectNameInput with id [txtObjectNameInput] of type [Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox] and type declaration [MVCViewTextBox].
        /// </summary>
        public virtual void InitializeObjectNameInputGenElement()
        {
            // The null check makes the method idempotent: a second call from any caller keeps the
            // existing text box and does not rebind the model node.
            if (_txtObjectNameInputGen == null)
            {
                // One empty wrapper serves as both help text and title, so the text box shows
                // neither.
                StringValueWrapper emptyString = new StringValueWrapper(string.Empty);
                
                
                // The constructor key ends with the same string used for Id, Name and the node
                // identifier below, so renaming one of them means renaming all of them.
                _txtObjectNameInputGen = new MVCViewTextBox("CommonLibrary.Importexport.ImpExpConfigEdit.txtObjectNameInputGen")
                {
                    Controller = this,
                    Id = "txtObjectNameInputGen",
                    Name = "txtObjectNameInputGen",
                    ValueNode = () =>
                    {
                        // The lambda reads the model each time it is invoked, so the bound node is
                        // looked up when the element is evaluated, while Value below captures the
                        // node at construction time.
                        return Model.ImpExpConfigInEdition.Value.ObjectName;
                        
                    },
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell2,
	
                    HelpText = emptyString,
                    Title = emptyString,
                  
                    Value = Model.ImpExpConfigInEdition.Value.ObjectName,
                    MaxLength = 200
                                        
                };
                
                // The identifier is attached only when the model has a value, the ObjectName node
                // is not null, and the node is enabled; for a disabled or absent node the text box
                // is still built, but the node gets no NodeId.
                if (Model.ImpExpConfigInEdition.HasValue && !ReferenceEquals(Model.ImpExpConfigInEdition.Value.ObjectName, null) && Model.ImpExpConfigInEdition.Value.ObjectName.IsEnabled)
                {
                    // The identifier is built from the model node itself and then named after the
                    // text box, which links that node to the form field "txtObjectNameInputGen".
                    MVCViewElementNodeIdentifier nodeID = new MVCViewElementNodeIdentifier(Model.ImpExpConfigInEdition.Value.ObjectName);
                    nodeID.Name = "txtObjectNameInputGen";
                    Model.ImpExpConfigInEdition.Value.ObjectName.NodeId = nodeID;
                }
            }
            
        }               
        			
        /// <summary>
        /// Element HeaderP2GenHeaderTable_Row2_Cell3 with id [fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell3] of type [Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell] and type declaration [MVCViewTableCell].
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow2Cell3Element()
        {
            // Cell 3 of row 2 is created once and reused after that.
            if (_fdsHeaderP2GenTblHeaderTableTrRow2TdCell3 == null)
            {
                // The "Validation" cell has no child collection, and its ParentElement is whatever
                // row-2 field exists at this moment, so it is null if this runs before the row is
                // built.
                _fdsHeaderP2GenTblHeaderTableTrRow2TdCell3 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow2

                };
                
			}
        }           
        			
        /// <summary>
        /// Element HeaderP2GenHeaderTable_Row3 with id [fdsHeaderP2Gen_tblHeaderTable_trRow3] of type [Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow] and type declaration [MVCViewTableRow].
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow3Element()
        {
            // Building row 3 also builds its three cells through the nested calls below, but only
            // on the first call.
            if (_fdsHeaderP2GenTblHeaderTableTrRow3 == null)
            {
                // The row field is assigned before any cell initializer runs, because each cell
                // reads this field as its ParentElement; in the reverse order the cells would get
                // a null parent.
                _fdsHeaderP2GenTblHeaderTableTrRow3 = new MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow3",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTable
                };
                // The cells are added in column order label, field, validation, so the collection
                // index matches the cell number in the ids.
                _fdsHeaderP2GenTblHeaderTableTrRow3.Cells = new MVCViewTableCellCollection();
                InitializeHeaderP2GenHeaderTableRow3Cell1Element();
                _fdsHeaderP2GenTblHeaderTableTrRow3.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow3TdCell1);
                InitializeHeaderP2GenHeaderTableRow3Cell2Element();
                _fdsHeaderP2GenTblHeaderTableTrRow3.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow3TdCell2);
                InitializeHeaderP2GenHeaderTableRow3Cell3Element();
                _fdsHeaderP2GenTblHeaderTableTrRow3.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow3TdCell3);
                
			}
        }           
        /// <summary>
        /// Element HeaderP2GenHeaderTable_Row3_Cell1 with id [fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell1] of type [Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell] and type declaration [MVCViewTableCell].
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow3Cell1Element()
        {
            // Only the first call creates the label cell and its child.
            if (_fdsHeaderP2GenTblHeaderTableTrRow3TdCell1 == null)
            {
                // The cell is assigned before the label initializer runs, because that label takes
                // this field as its parent.
                _fdsHeaderP2GenTblHeaderTableTrRow3TdCell1 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow3
                };
                // The collection has to exist before the label is added; the label is built by the
                // call on the next line so that the field added is not null.
                _fdsHeaderP2GenTblHeaderTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeKeyOwnerGenElement();
                _fdsHeaderP2GenTblHeaderTableTrRow3TdCell1.ChildElements.Add(_lblKeyOwnerGen);
                
			}
        }           
        			
        /// <summary>
        /// Element KeyOwner with id [lblKeyOwner] of type [Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel] and type declaration [MVCViewLabel].
        /// </summary>
        public virtual void InitializeKeyOwnerGenElement()
        {
            // Only the first call builds the label; a later call leaves its text and attributes
            // unchanged.
            if (_lblKeyOwnerGen == null)
            {
                // Despite its name, this wrapper holds "Key Owner: " and is used for help text,
                // title and visible text alike, so all three show that caption.
                StringValueWrapper emptyString = new StringValueWrapper("Key Owner: ");
                
                
                
                // The constructor key ends with the label's Id, following the same pattern as the
                // text boxes.
                _lblKeyOwnerGen = new MVCViewLabel("CommonLibrary.Importexport.ImpExpConfigEdit.lblKeyOwnerGen")
                {
                    Controller = this,
                    Id = "lblKeyOwnerGen",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow3TdCell1,
	
                    HelpText = emptyString,
                    Title = emptyString,
                  
                    Text = emptyString
                                        
                };
                
				// The attribute is written only when the label text is a StringFormatValueWrapper;
				// for any other wrapper no data-sentencevalues attribute is set.
				if(((MVCViewSpan)_lblKeyOwnerGen).Text is StringFormatValueWrapper)
				{
				    // Each entry pairs an empty tag with one format value, so the list keeps the
				    // order of formatWrapper.Values.
				    List<object> attributesDataDictionaryDataTranslationDict = new List<object>();
				    StringFormatValueWrapper formatWrapper = ((MVCViewSpan)_lblKeyOwnerGen).Text as StringFormatValueWrapper;				    
				    foreach (var valueWrapper in formatWrapper.Values)
				    {
				        // A value that is not set becomes an empty message; for example values "A"
				        // and unset serialize as two entries with messages "A" and "".
				        attributesDataDictionaryDataTranslationDict.Add(
				            new 
                                {
                                    tag = string.Empty,
				            message = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                                }
                            );
				    }				    
				 
				    ((MVCViewSpan)_lblKeyOwnerGen).Attributes["data-sentencevalues"] =
				        JsonHelper.SerializeToHtmlAttribute(attributesDataDictionaryDataTranslationDict);				    
				}
								
            }
        }           
        /// <summary>
        /// Element HeaderP2GenHeaderTable_Row3_Cell2 with id [fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell2] of type [Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell] and type declaration [MVCViewTableCell].
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow3Cell2Element()
        {
            // Cell 2 of row 3 and its text box are created together on the first call only.
            if (_fdsHeaderP2GenTblHeaderTableTrRow3TdCell2 == null)
            {
                // The field is set before the text box initializer runs, because that text box
                // uses this cell as its ParentElement.
                _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow3
                };
                // The child collection holds just the key-owner text box, which the following call
                // creates if it does not exist yet.
                _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeKeyOwnerInputGenElement();
                _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2.ChildElements.Add(_txtKeyOwnerInputGen);
                
			}
        }           
        			
        /// <summary>
        /// Element KeyOwnerInput with id [txtKeyOwnerInput] of type [Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox] and type declaration [MVCViewTextBox].
        /// </summary>
        public virtual void InitializeKeyOwnerInputGenElement()
        {
            // Apart from the bound node and names, this follows the same lazy pattern as the
            // object-name text box, including the 200-character MaxLength.
            if (_txtKeyOwnerInputGen == null)
            {
                // Help text and title both share this empty wrapper.
                StringValueWrapper emptyString = new StringValueWrapper(string.Empty);
                
                
                // The key is "txtKeyOwnerInputGen", which matches the Id, the Name and the node
                // identifier set below.
                _txtKeyOwnerInputGen = new MVCViewTextBox("CommonLibrary.Importexport.ImpExpConfigEdit.txtKeyOwnerInputGen")
                {
                    Controller = this,
                    Id = "txtKeyOwnerInputGen",
                    Name = "txtKeyOwnerInputGen",
                    ValueNode = () =>
                    {
                        // The lambda reads the KeyOwner node from the model when it is invoked,
                        // not when the text box is built.
                        return Model.ImpExpConfigInEdition.Value.KeyOwner;
                        
                    },
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow3TdCell2,
	
                    HelpText = emptyString,
                    Title = emptyString,
                  
                    Value = Model.ImpExpConfigInEdition.Value.KeyOwner,
                    MaxLength = 200
                                        
                };
                
                // KeyOwner receives a NodeId only when the model has a value and the node is
                // non-null and enabled.
                if (Model.ImpExpConfigInEdition.HasValue && !ReferenceEquals(Model.ImpExpConfigInEdition.Value.KeyOwner, null) && Model.ImpExpConfigInEdition.Value.KeyOwner.IsEnabled)
                {
                    // Naming the identifier after the text box links the KeyOwner node to the form
                    // field "txtKeyOwnerInputGen".
                    MVCViewElementNodeIdentifier nodeID = new MVCViewElementNodeIdentifier(Model.ImpExpConfigInEdition.Value.KeyOwner);
                    nodeID.Name = "txtKeyOwnerInputGen";
                    Model.ImpExpConfigInEdition.Value.KeyOwner.NodeId = nodeID;
                }
            }
            
        }               
        			
        /// <summary>
        /// Element HeaderP2GenHeaderTable_Row3_Cell3 with id [fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell3] of type [Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell] and type declaration [MVCViewTableCell].
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow3Cell3Element()
        {
            // The validation cell for row 3 is created once and has no children.
            if (_fdsHeaderP2GenTblHeaderTableTrRow3TdCell3 == null)
            {
                // Its parent is the row-3 field, which is already set when this is reached through
                // the row-3 initializer.
                _fdsHeaderP2GenTblHeaderTableTrRow3TdCell3 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow3

                };
                
			}
        }           
        			
        /// <summary>
        /// Element HeaderP2GenHeaderTable_Row4 with id [fdsHeaderP2Gen_tblHeaderTable_trRow4] of type [Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow] and type declaration [MVCViewTableRow].
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow4Element()
        {
            // Row 4 follows the same layout as row 3, with label, field and validation cells,
            // built on the first call only.
            if (_fdsHeaderP2GenTblHeaderTableTrRow4 == null)
            {
                // Assigning the row before its cells lets each cell pick up this row as its
                // ParentElement.
                _fdsHeaderP2GenTblHeaderTableTrRow4 = new MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow4",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTable
                };
                // The three cells are added in order 1, 2, 3, and each is initialized right before
                // it is added so that no null cell enters the collection.
                _fdsHeaderP2GenTblHeaderTableTrRow4.Cells = new MVCViewTableCellCollection();
                InitializeHeaderP2GenHeaderTableRow4Cell1Element();
                _fdsHeaderP2GenTblHeaderTableTrRow4.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow4TdCell1);
                InitializeHeaderP2GenHeaderTableRow4Cell2Element();
                _fdsHeaderP2GenTblHeaderTableTrRow4.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2);
                InitializeHeaderP2GenHeaderTableRow4Cell3Element();
                _fdsHeaderP2GenTblHeaderTableTrRow4.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow4TdCell3);
                
			}
        }           
        /// <summary>
        /// Element HeaderP2GenHeaderTable_Row4_Cell1 with id [fdsHeaderP2Gen_tblHeaderTable_trRow4_tdCell1] of type [Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell] and type declaration [MVCViewTableCell].
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow4Cell1Element()
        {
            // The label cell for row 4 is built once, together with the description label it
            // holds.
            if (_fdsHeaderP2GenTblHeaderTableTrRow4TdCell1 == null)
            {
                // The cell field is set first because the description label reads it as its
                // ParentElement.
                _fdsHeaderP2GenTblHeaderTableTrRow4TdCell1 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow4_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow4
                };
                // The collection is created empty, and the label from the next call is its only
                // child.
                _fdsHeaderP2GenTblHeaderTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDescriptionGenElement();
                _fdsHeaderP2GenTblHeaderTableTrRow4TdCell1.ChildElements.Add(_lblDescriptionGen);
                
			}
        }           
        			
        /// <summary>
        /// Element Description with id [lblDescription] of type [Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel] and type declaration [MVCViewLabel].
        /// </summary>
        public virtual void InitializeDescriptionGenElement()
        {
            // The description label is created once; later calls leave it unchanged.
            if (_lblDescriptionGen == null)
            {
                // Despite the name emptyString, this wrapper carries "Description: " and supplies
                // help text, title and text.
                StringValueWrapper emptyString = new StringValueWrapper("Description: ");
                
                
                
                // As with the key-owner label, the constructor key ends with this label's Id.
                _lblDescriptionGen = new MVCViewLabel("CommonLibrary.Importexport.ImpExpConfigEdit.lblDescriptionGen")
                {
                    Controller = this,
                    Id = "lblDescriptionGen",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow4TdCell1,
	
                    HelpText = emptyString,
                    Title = emptyString,
                  
                    Text = emptyString
                                        
                };
                
				// This repeats the key-owner label's step: the data-sentencevalues attribute is
				// set only when the text is a StringFormatValueWrapper.
				if(((MVCViewSpan)_lblDescriptionGen).Text is StringFormatValueWrapper)
				{
				    // There is one entry per format value, in order, each with an empty tag.
				    List<object> attributesDataDictionaryDataTranslationDict = new List<object>();
				    StringFormatValueWrapper formatWrapper = ((MVCViewSpan)_lblDescriptionGen).Text as StringFormatValueWrapper;				    
				    foreach (var valueWrapper in formatWrapper.Values)
				    {
				        // An unset value produces an empty message, so the entry count always
				        // equals the number of format values.
				        attributesDataDictionaryDataTranslationDict.Add(
				            new 
                                {
                                    tag = string.Empty,
				            message = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                                }
                            );
				    }				    
				 
				    ((MVCViewSpan)_lblDescriptionGen).Attributes["data-sentencevalues"] =
				        JsonHelper.SerializeToHtmlAttribute(attributesDataDictionaryDataTranslationDict);				    
				}
								
            }
        }           
        /// <summary>
        /// Element HeaderP2GenHeaderTable_Row4_Cell2 with id [fdsHeaderP2Gen_tblHeaderTable_trRow4_tdCell2] of type [Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell] and type declaration [MVCViewTableCell].
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow4Cell2Element()
        {
            // The field cell for row 4 is created once, together with its description input.
            if (_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2 == null)
            {
                // The cell is assigned before its child initializer runs, so that the child can
                // use this cell as its parent.
                _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow4_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow4
                };
                // The collection receives the description input element, which the next call
                // creates if it is still null.
                _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDescriptionInputGenElement();
                _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2.ChildElements.Add(_txaDescriptionInputGen);
                
			}
        }           
        			
        #endregion
    }
    
    #endregion
}

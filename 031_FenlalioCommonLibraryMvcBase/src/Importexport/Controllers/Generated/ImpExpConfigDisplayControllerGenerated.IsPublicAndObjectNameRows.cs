using System;
using System.Collections.Generic;
using System.Dynamic;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using ImpExpConfigModel = Fenlalio.CommonLibrary.MvcBase.Importexport.Models.ImpExpConfigModel;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
    /// <summary>
    /// Generated controller for view CommonLibrary.Importexport.ImpExpConfigDisplayView.
    /// </summary>
	public abstract partial class ImpExpConfigDisplayControllerGenerated : AlneDexMVCControllerBase<ImpExpConfigDisplayModel>
	{
		#region Element Initializers
		
		/// <summary>
        /// Element initialize method for element CommonLibrary.Importexport.ImpExpConfigDisplay.lblIsPublicGen.
        /// </summary>
        /// <remarks>
        /// Element type: MVCViewLabel
        /// Child of: fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell1
        /// </remarks>
		public virtual void InitializeIsPublicGenElement()
		{
		    // Null check makes this idempotent: the label is built once per controller instance,
		    // and later calls keep the first instance and its parent link.
		    if (this._lblIsPublicGen == null)
		    {
				//Setup the value wrapper to the right text value, maybe have to create the resource instead?
				var labelIsPublicGenValueWrapper = new StringValueWrapper("Is Public? ");
				
				// The same wrapper instance is shared by HelpText, Title and Text, so a change to
				// one shows in all three.
				this._lblIsPublicGen = new MVCViewLabel(@"CommonLibrary.Importexport.ImpExpConfigDisplay.lblIsPublicGen")
				{
					Controller = this,
					Id = "lblIsPublicGen",
					ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow1TdCell1,
					HelpText = labelIsPublicGenValueWrapper,//It should always be an HTML encode of the text. Developer is responsible for this in the template
					Title = labelIsPublicGenValueWrapper,//It should always be an HTML encode of the text. Developer is responsible for this in the template
					Text = labelIsPublicGenValueWrapper //The Model should handle this
				};
	
				//Generate all the string format with the values based on the usage of the elements
				//For each showing the value with no data as its view specific now IT WONT BE SHOWN?
				if (((MVCViewSpan)this._lblIsPublicGen).Text is StringFormatValueWrapper)
				{
				    // Text was just set to a StringValueWrapper, so this block is skipped unless
				    // that assignment changes to a format wrapper.
				    var sentenceValues = new List<object>();
				    var stringFormatValues = (((MVCViewLabel) this._lblIsPublicGen).Text as StringFormatValueWrapper);
                    foreach (var value in stringFormatValues.Values)
				    {
				        // One entry per format value, keeping order; missing values become empty
				        // strings so positions still line up with the format placeholders.
				        sentenceValues.Add(new {name = string.Empty, dataBinding = value.HasValue ? value.Value : string.Empty});
				    }
                    ((MVCViewLabel) this._lblIsPublicGen).Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
            }
		}
		
		/// <summary>
        /// Element initialize method for element fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell2.
        /// </summary>
        /// <remarks>
        /// Element type: MVCViewTableCell
        /// Child of: fdsHeaderP2Gen_tblHeaderTable_trRow1
		/// Composed childrens: fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell2_spnIsPublic
        /// </remarks>
		public virtual void InitializeHeaderP2GenHeaderTableRow1Cell2Element()
		{
		    // Built once; a second call does not add the span to ChildElements again, so the cell
		    // never holds duplicate children.
		    if (this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2 == null)
		    {


		        // The cell is assigned before its child is initialized because the child reads
		        // this field as its ParentElement.
		        this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2 = new MVCViewTableCell() {Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell2", CssClass = "Field", ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow1 };
		        //Compose the element collection of children				
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                //Initialize and add the nested elements, we could actually initialize them here but then they would be done multiple times if placed on collection twice for example.
                InitializeHeaderP2GenHeaderTableRow1Cell2IsPublicElement();
				 // The child initializer is called just above because it may have left the field
				 // null until now; adding before initializing would add null.
				 this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnIsPublic);
     
                
    			
                
                
			}
		}
		
		/// <summary>
        /// Element initialize method for element fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell2_spnIsPublic.
        /// </summary>
        /// <remarks>
        /// Element type: MVCViewSpan
        /// Child of: fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell2
        /// </remarks>
		public virtual void InitializeHeaderP2GenHeaderTableRow1Cell2IsPublicElement()
		{
		    if (this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnIsPublic == null)
		    {
		        // The span's ParentElement is this cell's field, so the cell must already be
		        // assigned before this runs; calling it first leaves ParentElement null. The cell
		        // initializer assigns itself before calling this, which keeps that order.
		        this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnIsPublic = new MVCViewSpan() {Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell2_spnIsPublic", ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2};
		        // Three outcomes: no configuration or no IsPublic value gives null Text, true
		        // gives the translated "Global.Actions.Yes", false gives "Global.Actions.No". The
		        // StringValueWrapper defaults are what shows when no translation is found for the
		        // code. IsPublic.Value.Value unwraps two layers, so IsPublic holds a wrapper whose
		        // own Value is the bool.
		        this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnIsPublic.@Text =  (Model.ImpExpConfigInEdition.HasValue && Model.ImpExpConfigInEdition.Value.IsPublic.HasValue ? (Model.ImpExpConfigInEdition.Value.IsPublic.Value.Value ? new TranslatorValueWrapper(){ScreenCode = "Global.Actions.Yes", ScopeCode = SentenceTypeDataContract.UiViewElement,DefaultValue = new StringValueWrapper("Yes")}:new TranslatorValueWrapper(){ScreenCode = "Global.Actions.No", ScopeCode = SentenceTypeDataContract.UiViewElement,DefaultValue = new StringValueWrapper("No")}):null);



		        //Generate all the string format with the values based on the usage of the elements
				//For each showing the value with no data as its view specific now IT WONT BE SHOWN?
				if (this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnIsPublic.Text is StringFormatValueWrapper)
				{
				    // This block only runs when Text is a StringFormatValueWrapper. Here Text is a
				    // TranslatorValueWrapper or null, so the check is false and no
				    // data-sentencevalues attribute is written.
				    var sentenceValues = new List<object>();
				    var stringFormatValues = (this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnIsPublic.Text as StringFormatValueWrapper);
                    foreach (var value in stringFormatValues.Values)
				    {
				        // Each format argument becomes one {name, dataBinding} entry in the same
				        // order as Values. A value without HasValue is sent as an empty string, so
				        // the entry count always equals Values.Count; two values, one missing,
				        // give [{"name":"","dataBinding":v1},{"name":"","dataBinding":""}].
				        sentenceValues.Add(new {name = string.Empty, dataBinding = value.HasValue ? value.Value : string.Empty});
				    }
                    // The JSON goes into an HTML attribute, so it is serialized with the helper
                    // meant for attribute context rather than plain JsonConvert output.
                    this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnIsPublic.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
            }
		}
		
		/// <summary>
        /// Element initialize method for element fdsHeaderP2Gen_tblHeaderTable_trLineSeparator1.
        /// </summary>
        /// <remarks>
        /// Element type: MVCViewTableRow
        /// Child of: fdsHeaderP2Gen_tblHeaderTable
		/// Composed childrens: fdsHeaderP2Gen_tblHeaderTable_trLineSeparator1_tdCell1
        /// </remarks>
		public virtual void InitializeHeaderP2GenHeaderTableLineSeparator1Element()
		{
		    if (this._fdsHeaderP2GenTblHeaderTableTrLineSeparator1 == null)
		    {


		        // The row is assigned first so the separator cell created below can take it as
		        // ParentElement.
		        this._fdsHeaderP2GenTblHeaderTableTrLineSeparator1 = new MVCViewTableRow() {Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trLineSeparator1", CssClass = "LineSeparator", ParentElement = _fdsHeaderP2GenTblHeaderTable };
		            //Compose the element collection of children				
		            this._fdsHeaderP2GenTblHeaderTableTrLineSeparator1.Cells = new MVCViewTableCellCollection();

                //Initialize and add the nested elements, we could actually initialize them here but then they would be done multiple times if placed on collection twice for example.
                InitializeHeaderP2GenHeaderTableLineSeparator1Cell1Element();
				 this._fdsHeaderP2GenTblHeaderTableTrLineSeparator1.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrLineSeparator1TdCell1);
     
                
    			
                
                
			}
		}
		
		/// <summary>
        /// Element initialize method for element fdsHeaderP2Gen_tblHeaderTable_trLineSeparator1_tdCell1.
        /// </summary>
        /// <remarks>
        /// Element type: MVCViewTableCell
        /// Child of: fdsHeaderP2Gen_tblHeaderTable_trLineSeparator1
        /// </remarks>
		public virtual void InitializeHeaderP2GenHeaderTableLineSeparator1Cell1Element()
		{
		    if (this._fdsHeaderP2GenTblHeaderTableTrLineSeparator1TdCell1 == null)
		    {


                // ColumnSpan 2 makes the separator cell cover both the label and the field columns
                // of the other rows.
                this._fdsHeaderP2GenTblHeaderTableTrLineSeparator1TdCell1 = new MVCViewTableCell() {Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trLineSeparator1_tdCell1", ParentElement = _fdsHeaderP2GenTblHeaderTableTrLineSeparator1, ColumnSpan = new IntValueWrapper(2)};
		        // This sets the same value the initializer already set; removing only one of the
		        // two leaves the span unchanged.
		        this._fdsHeaderP2GenTblHeaderTableTrLineSeparator1TdCell1.ColumnSpan = new IntValueWrapper(2);
    			
                
                
			}
		}
		
		/// <summary>
        /// Element initialize method for element fdsHeaderP2Gen_tblHeaderTable_trRow2.
        /// </summary>
        /// <remarks>
        /// Element type: MVCViewTableRow
        /// Child of: fdsHeaderP2Gen_tblHeaderTable
		/// Composed childrens: fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell1, fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell2
        /// </remarks>
		public virtual void InitializeHeaderP2GenHeaderTableRow2Element()
		{
		    if (this._fdsHeaderP2GenTblHeaderTableTrRow2 == null)
		    {


		        // Assigned before the cells are built, since both cells read this field as their
		        // ParentElement.
		        this._fdsHeaderP2GenTblHeaderTableTrRow2 = new MVCViewTableRow() {Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trRow2", ParentElement = _fdsHeaderP2GenTblHeaderTable };
		            //Compose the element collection of children				
		            this._fdsHeaderP2GenTblHeaderTableTrRow2.Cells = new MVCViewTableCellCollection();

                //Initialize and add the nested elements, we could actually initialize them here but then they would be done multiple times if placed on collection twice for example.
                InitializeHeaderP2GenHeaderTableRow2Cell1Element();
				 // Cell order in the collection is render order: label cell first, field cell
				 // second.
				 this._fdsHeaderP2GenTblHeaderTableTrRow2.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell1);
     			InitializeHeaderP2GenHeaderTableRow2Cell2Element();
				 // The field cell is added after the label cell so the value sits in the
				 // right-hand column.
				 this._fdsHeaderP2GenTblHeaderTableTrRow2.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell2);
     
                
    			
                
                
			}
		}
		
		/// <summary>
        /// Element initialize method for element fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell1.
        /// </summary>
        /// <remarks>
        /// Element type: MVCViewTableCell
        /// Child of: fdsHeaderP2Gen_tblHeaderTable_trRow2
		/// Composed childrens: CommonLibrary.Importexport.ImpExpConfigDisplay.lblObjectNameGen
        /// </remarks>
		public virtual void InitializeHeaderP2GenHeaderTableRow2Cell1Element()
		{
		    if (this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell1 == null)
		    {


		        // The "Label" CSS class marks the caption column; the value cell uses "Field".
		        this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell1 = new MVCViewTableCell() {Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell1", CssClass = "Label", ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow2 };
		        //Compose the element collection of children				
                this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                //Initialize and add the nested elements, we could actually initialize them here but then they would be done multiple times if placed on collection twice for example.
                InitializeObjectNameGenElement();
				 // Added after InitializeObjectNameGenElement so the label field is set; the
				 // label's null check keeps a repeated call from making a second label.
				 this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell1.ChildElements.Add(this._lblObjectNameGen);
     
                
    			
                
                
			}
		}
		
		/// <summary>
        /// Element initialize method for element CommonLibrary.Importexport.ImpExpConfigDisplay.lblObjectNameGen.
        /// </summary>
        /// <remarks>
        /// Element type: MVCViewLabel
        /// Child of: fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell1
        /// </remarks>
		public virtual void InitializeObjectNameGenElement()
		{
		    // Created once; repeat calls return without replacing the label or its parent link.
		    if (this._lblObjectNameGen == null)
		    {
				//Setup the value wrapper to the right text value, maybe have to create the resource instead?
				var labelObjectNameGenValueWrapper = new StringValueWrapper("Object Name: ");
				
				// The label's ParentElement reads the row-2 cell field, which is null if this runs
				// before that cell is created.
				this._lblObjectNameGen = new MVCViewLabel(@"CommonLibrary.Importexport.ImpExpConfigDisplay.lblObjectNameGen")
				{
					Controller = this,
					Id = "lblObjectNameGen",
					ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow2TdCell1,
					HelpText = labelObjectNameGenValueWrapper,//It should always be an HTML encode of the text. Developer is responsible for this in the template
					Title = labelObjectNameGenValueWrapper,//It should always be an HTML encode of the text. Developer is responsible for this in the template
					Text = labelObjectNameGenValueWrapper //The Model should handle this
				};
	
				//Generate all the string format with the values based on the usage of the elements
				//For each showing the value with no data as its view specific now IT WONT BE SHOWN?
				if (((MVCViewSpan)this._lblObjectNameGen).Text is StringFormatValueWrapper)
				{
				    var sentenceValues = new List<object>();
				    var stringFormatValues = (((MVCViewLabel) this._lblObjectNameGen).Text as StringFormatValueWrapper);
                    foreach (var value in stringFormatValues.Values)
				    {
				        sentenceValues.Add(new {name = string.Empty, dataBinding = value.HasValue ? value.Value : string.Empty});
				    }
                    ((MVCViewLabel) this._lblObjectNameGen).Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
            }
		}
		
		/// <summary>
        /// Element initialize method for element fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell2.
        /// </summary>
        /// <remarks>
        /// Element type: MVCViewTableCell
        /// Child of: fdsHeaderP2Gen_tblHeaderTable_trRow2
		/// Composed childrens: fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell2_spnObjectName
        /// </remarks>
		public virtual void InitializeHeaderP2GenHeaderTableRow2Cell2Element()
		{
		    if (this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell2 == null)
		    {


		        this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell2 = new MVCViewTableCell() {Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell2", CssClass = "Field", ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow2 };
		        //Compose the element collection of children				
                this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                //Initialize and add the nested elements, we could actually initialize them here but then they would be done multiple times if placed on collection twice for example.
                InitializeHeaderP2GenHeaderTableRow2Cell2ObjectNameElement();
				 // The span is initialized just above so this never adds a null child.
				 this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell2.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell2SpnObjectName);
     
                
    			
                
                
			}
		}
		
		/// <summary>
        /// Element initialize method for element fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell2_spnObjectName.
        /// </summary>
        /// <remarks>
        /// Element type: MVCViewSpan
        /// Child of: fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell2
        /// </remarks>
		public virtual void InitializeHeaderP2GenHeaderTableRow2Cell2ObjectNameElement()
		{
		    if (this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell2SpnObjectName == null)
		    {
		        // Assigned before Text is computed so the parent link exists even if the Model
		        // access below throws.
		        this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell2SpnObjectName = new MVCViewSpan() {Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell2_spnObjectName", ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell2};
		        // Null Text when there is no configuration in edition or it has no ObjectName;
		        // otherwise the ObjectName wrapper itself is assigned, not a copied string.
		        this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell2SpnObjectName.@Text = (Model.ImpExpConfigInEdition.HasValue && Model.ImpExpConfigInEdition.Value.ObjectName.HasValue ? Model.ImpExpConfigInEdition.Value.ObjectName : null);



		        //Generate all the string format with the values based on the usage of the elements
				//For each showing the value with no data as its view specific now IT WONT BE SHOWN?
				if (this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell2SpnObjectName.Text is StringFormatValueWrapper)
				{
				    // As with the IsPublic span, this block only runs if the ObjectName wrapper is
				    // a StringFormatValueWrapper.
				    var sentenceValues = new List<object>();
				    var stringFormatValues = (this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell2SpnObjectName.Text as StringFormatValueWrapper);
                    foreach (var value in stringFormatValues.Values)
				    {
				        sentenceValues.Add(new {name = string.Empty, dataBinding = value.HasValue ? value.Value : string.Empty});
				    }
                    this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell2SpnObjectName.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
            }
		}
		
		/// <summary>
        /// Element initialize method for element fdsHeaderP2Gen_tblHeaderTable_trLineSeparator2.
        /// </summary>
        /// <remarks>
        /// Element type: MVCViewTableRow
        /// Child of: fdsHeaderP2Gen_tblHeaderTable
		/// Composed childrens: fdsHeaderP2Gen_tblHeaderTable_trLineSeparator2_tdCell1
        /// </remarks>
		public virtual void InitializeHeaderP2GenHeaderTableLineSeparator2Element()
		{
		    if (this._fdsHeaderP2GenTblHeaderTableTrLineSeparator2 == null)
		    {


		        // Same pattern as the first separator row: assign first, then build and add its
		        // only cell.
		        this._fdsHeaderP2GenTblHeaderTableTrLineSeparator2 = new MVCViewTableRow() {Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trLineSeparator2", CssClass = "LineSeparator", ParentElement = _fdsHeaderP2GenTblHeaderTable };
		            //Compose the element collection of children				
		            this._fdsHeaderP2GenTblHeaderTableTrLineSeparator2.Cells = new MVCViewTableCellCollection();

                //Initialize and add the nested elements, we could actually initialize them here but then they would be done multiple times if placed on collection twice for example.
                InitializeHeaderP2GenHeaderTableLineSeparator2Cell1Element();
				 this._fdsHeaderP2GenTblHeaderTableTrLineSeparator2.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrLineSeparator2TdCell1);
     
                
    			
                
                
			}
		}
		
		/// <summary>
        /// Element initialize method for element fdsHeaderP2Gen_tblHeaderTable_trLineSeparator2_tdCell1.
        /// </summary>
        /// <remarks>
        /// Element type: MVCViewTableCell
        /// Child of: fdsHeaderP2Gen_tblHeaderTable_trLineSeparator2
        /// </remarks>
		public virtual void InitializeHeaderP2GenHeaderTableLineSeparator2Cell1Element()
		{
		    if (this._fdsHeaderP2GenTblHeaderTableTrLineSeparator2TdCell1 == null)
		    {


                // Spans both columns, matching the two-cell data rows around it.
                this._fdsHeaderP2GenTblHeaderTableTrLineSeparator2TdCell1 = new MVCViewTableCell() {Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trLineSeparator2_tdCell1", ParentElement = _fdsHeaderP2GenTblHeaderTableTrLineSeparator2, ColumnSpan = new IntValueWrapper(2)};
		        this._fdsHeaderP2GenTblHeaderTableTrLineSeparator2TdCell1.ColumnSpan = new IntValueWrapper(2);
    			
                
                
			}
		}
		
		/// <summary>
        /// Element initialize method for element fdsHeaderP2Gen_tblHeaderTable_trRow3.
        /// </summary>
        /// <remarks>
        /// Element type: MVCViewTableRow
        /// Child of: fdsHeaderP2Gen_tblHeaderTable
		/// Composed childrens: fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell1, fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell2
        /// </remarks>
		public virtual void InitializeHeaderP2GenHeaderTableRow3Element()
		{
		    if (this._fdsHeaderP2GenTblHeaderTableTrRow3 == null)
		    {


		        // Row 3 holds the key owner caption and value; assigned first for the cells'
		        // ParentElement.
		        this._fdsHeaderP2GenTblHeaderTableTrRow3 = new MVCViewTableRow() {Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trRow3", ParentElement = _fdsHeaderP2GenTblHeaderTable };
		            //Compose the element collection of children				
		            this._fdsHeaderP2GenTblHeaderTableTrRow3.Cells = new MVCViewTableCellCollection();

                //Initialize and add the nested elements, we could actually initialize them here but then they would be done multiple times if placed on collection twice for example.
                InitializeHeaderP2GenHeaderTableRow3Cell1Element();
				 // Label cell first, then the field cell, giving the same two-column layout as
				 // rows 1 and 2.
				 this._fdsHeaderP2GenTblHeaderTableTrRow3.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRow3TdCell1);
     			InitializeHeaderP2GenHeaderTableRow3Cell2Element();
				 this._fdsHeaderP2GenTblHeaderTableTrRow3.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRow3TdCell2);
     
                
    			
                
                
			}
		}
		
		/// <summary>
        /// Element initialize method for element fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell1.
        /// </summary>
        /// <remarks>
        /// Element type: MVCViewTableCell
        /// Child of: fdsHeaderP2Gen_tblHeaderTable_trRow3
		/// Composed childrens: CommonLibrary.Importexport.ImpExpConfigDisplay.lblKeyOwnerGen
        /// </remarks>
		public virtual void InitializeHeaderP2GenHeaderTableRow3Cell1Element()
		{
		    if (this._fdsHeaderP2GenTblHeaderTableTrRow3TdCell1 == null)
		    {


		        // The row-3 cell must exist before the key owner label is built, since the label
		        // reads it as parent.
		        this._fdsHeaderP2GenTblHeaderTableTrRow3TdCell1 = new MVCViewTableCell() {Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell1", CssClass = "Label", ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow3 };
		        //Compose the element collection of children				
                this._fdsHeaderP2GenTblHeaderTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                //Initialize and add the nested elements, we could actually initialize them here but then they would be done multiple times if placed on collection twice for example.
                InitializeKeyOwnerGenElement();
				 this._fdsHeaderP2GenTblHeaderTableTrRow3TdCell1.ChildElements.Add(this._lblKeyOwnerGen);
     
                
    			
                
                
			}
		}
		
		/// <summary>
        /// Element initialize method for element CommonLibrary.Importexport.ImpExpConfigDisplay.lblKeyOwnerGen.
        /// </summary>
        /// <remarks>
        /// Element type: MVCViewLabel
        /// Child of: fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell1
        /// </remarks>
		public virtual void InitializeKeyOwnerGenElement()
		{
		    // Created once; repeat calls leave the existing label untouched.
		    if (this._lblKeyOwnerGen == null)
		    {
				//Setup the value wrapper to the right text value, maybe have to create the resource instead?
				var labelKeyOwnerGenValueWrapper = new StringValueWrapper("Key Owner: ");
				
				// Same shared-wrapper rule as the other labels: HelpText, Title and Text all point
				// to one StringValueWrapper.
				this._lblKeyOwnerGen = new MVCViewLabel(@"CommonLibrary.Importexport.ImpExpConfigDisplay.lblKeyOwnerGen")
				{
					Controller = this,
					Id = "lblKeyOwnerGen",
					ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow3TdCell1,
					HelpText = labelKeyOwnerGenValueWrapper,//It should always be an HTML encode of the text. Developer is responsible for this in the template
					Title = labelKeyOwnerGenValueWrapper,//It should always be an HTML encode of the text. Developer is responsible for this in the template
					Text = labelKeyOwnerGenValueWrapper //The Model should handle this
				};
	
				//Generate all the string format with the values based on the usage of the elements
				//For each showing the value with no data as its view specific now IT WONT BE SHOWN?
				if (((MVCViewSpan)this._lblKeyOwnerGen).Text is StringFormatValueWrapper)
				{
				    // Skipped while Text is the plain StringValueWrapper set above.
				    var sentenceValues = new List<object>();
				    var stringFormatValues = (((MVCViewLabel) this._lblKeyOwnerGen).Text as StringFormatValueWrapper);
                    foreach (var value in stringFormatValues.Values)
				    {
				        sentenceValues.Add(new {name = string.Empty, dataBinding = value.HasValue ? value.Value : string.Empty});
				    }
                    ((MVCViewLabel) this._lblKeyOwnerGen).Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
            }
		}
		
		 #endregion
    }
}

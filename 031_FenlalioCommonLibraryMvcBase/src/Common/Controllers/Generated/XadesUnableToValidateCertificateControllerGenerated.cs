using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.SOA;
namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
	/// <summary>
	/// Controller for the XadesUnableToValidateCertificate view.
	/// </summary>
	public abstract class XadesUnableToValidateCertificateControllerGenerated : AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.XadesUnableToValidateCertificateModel>
	{
		/// <summary>
		/// Defines the area name for this controller.
		/// </summary>
		private const string AREA_NAME = "Common";

		/// <summary>
		/// Defines the controller name for this controller.
		/// </summary>
		private const string CONTROLLER_NAME = "XadesUnableToValidateCertificate";

		/// <summary>
		/// Defines the default view name for this controller.
		/// </summary>
		private const string VIEW_NAME = "XadesUnableToValidateCertificate";

		/// <summary>
		/// Defines the current perspective for this view.
		/// </summary>
		private Nullable<XadesUnableToValidateCertificatePerspectiveEnum> _currentPerspective;

		/// <summary>
		/// Represents GENERATED element: frmMainForm with ID: frmMainForm.
		/// </summary>
		protected MVCViewForm _frmMainForm;

		/// <summary>
		/// Represents GENERATED element: tblContainer with ID: frmMainForm_tblContainer.
		/// </summary>
		protected MVCViewTable _frmMainFormTblContainer;

		/// <summary>
		/// Represents GENERATED element: trRow1 with ID: frmMainForm_tblContainer_trRow1.
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblContainerTrRow1;

		/// <summary>
		/// Represents GENERATED element: tdCell2 with ID: frmMainForm_tblContainer_trRow1_tdCell2.
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2;

		/// <summary>
		/// Represents GENERATED element: tblTable with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable.
		/// </summary>
		protected MVCViewTable _frmMainFormTblContainerTrRow1TdCell2TblTable;

		/// <summary>
		/// Represents GENERATED element: trRow1 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1.
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1;

		/// <summary>
		/// Represents GENERATED element: tdCell1 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1.
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1;

		/// <summary>
		/// Represents GENERATED element: tblTable with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable.
		/// </summary>
		protected MVCViewTable _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable;

		/// <summary>
		/// Represents GENERATED element: trRow1 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable_trRow1.
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1;

		/// <summary>
		/// Represents GENERATED element: tdCell1 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable_trRow1_tdCell1.
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1;

		/// <summary>
		/// Represents GENERATED element: spnAlertGen with ID: spnAlertGen.
		/// </summary>
		protected MVCViewSpan _spnAlertGen;

		/// <summary>
		/// Represents GENERATED element: trRow2 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2.
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2;

		/// <summary>
		/// Represents GENERATED element: tdCell1 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell1.
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1;

		/// <summary>
		/// Represents GENERATED element: tdCell2 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2.
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2;

		/// <summary>
		/// Represents GENERATED element: tblTable with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable.
		/// </summary>
		protected MVCViewTable _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable;

		/// <summary>
		/// Represents GENERATED element: trRow1 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow1.
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1;

		/// <summary>
		/// Represents GENERATED element: tdCell1 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow1_tdCell1.
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1;

		/// <summary>
		/// Represents GENERATED element: spnSystemWasNotAbleToValidateCertificateGen with ID: spnSystemWasNotAbleToValidateCertificateGen.
		/// </summary>
		protected MVCViewSpan _spnSystemWasNotAbleToValidateCertificateGen;

		/// <summary>
		/// Represents GENERATED element: trRow2 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow2.
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2;

		/// <summary>
		/// Represents GENERATED element: tdCell1 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow2_tdCell1.
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1;

		/// <summary>
		/// Represents GENERATED element: spnXADESDoYouWantToProceedGen with ID: spnXADESDoYouWantToProceedGen.
		/// </summary>
		protected MVCViewSpan _spnXADESDoYouWantToProceedGen;

		/// <summary>
		/// Represents GENERATED element: trRow3 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow3.
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3;

		/// <summary>
		/// Represents GENERATED element: tdCell2 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow3_tdCell2.
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell2;

		/// <summary>
		/// Represents GENERATED element: btnOkGen with ID: btnOkGen.
		/// </summary>
		protected MVCViewButton _btnOkGen;

		/// <summary>
		/// Represents GENERATED element: trRow4 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow4.
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4;

		/// <summary>
		/// Represents GENERATED element: tdCell1 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow4_tdCell1.
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1;

		/// <summary>
		/// Represents GENERATED element: spnSeeSmartyForMoreInfoBeginning with ID: spnSeeSmartyForMoreInfoBeginning.
		/// </summary>
		protected MVCViewSpan _spnSeeSmartyForMoreInfoBeginning;

		/// <summary>
		/// Represents GENERATED element: lnkSeeSmartyForMoreInfoLink with ID: lnkSeeSmartyForMoreInfoLink.
		/// </summary>
		protected MVCViewLink _lnkSeeSmartyForMoreInfoLink;

		/// <summary>
		/// Represents GENERATED element: spnSeeSmartyForMoreInfoEnd with ID: spnSeeSmartyForMoreInfoEnd.
		/// </summary>
		protected MVCViewSpan _spnSeeSmartyForMoreInfoEnd;

		/// <summary>
		/// Gets the release name. This is conceptually akin to the solution name.
		/// </summary>
		/// <value>The name of the release.</value>
		public override string ReleaseName
		{
			// This literal also appears at the start of ScreenCode and in the credit call in
			// Index. Changing one without the others makes the keys disagree.
			get { return "CommonLibrary"; }
		}

		/// <summary>
		/// Gets the name of the controller's area.
		/// </summary>
		public override string AreaName
		{
			get { return AREA_NAME; }
		}

		/// <summary>
		/// Gets the name of the controller.
		/// </summary>
		public override string ControllerName
		{
			get { return CONTROLLER_NAME; }
		}

		/// <summary>
		/// Gets the default name of the view.
		/// </summary>
		public override string ViewName
		{
			get { return VIEW_NAME; }
		}

		/// <summary>
		/// Gets the screen code for this controller.
		/// </summary>
		public override string ScreenCode
		{
			// This code is the prefix of every element key built in this class and of the credit
			// key used in Index.
			get { return "CommonLibrary.Common.XadesUnableToValidateCertificate"; }
		}

		/// <summary>
		/// List of dependent screens for this controller, based on #per and #btn
		/// information.
		/// </summary>
		/// <returns></returns>
		private List<string> availableScreenCodes;
		/// <summary>
		/// The list is created on first call and the same instance is returned after that, so
		/// callers share it. This screen declares no dependent screens, so the list stays empty
		/// unless someone adds to it.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
			}
			return availableScreenCodes;
		}

		/// <summary>
		/// Services this method can be overriden to enable or disable the screen access restrictions.
		/// </summary>
		/// <returns></returns>
		protected override bool DisableAccessValidation()
		{
			// Returning true turns off the screen access validation for this controller.
			return true;
		}

		#region "Initialize Elements"

		/// <summary>
		/// Initializes the GENERATED element: frmMainForm with ID: frmMainForm.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{
				// frmMainForm GENERATED ELEMENT: frmMainForm with ID: frmMainForm
				_frmMainForm = new MVCViewForm(null)
				{
					Controller = this,
					Id = "frmMainForm",
				};
				
				
				// The collection has to exist before the child is initialized and added below; the
				// child's Add would otherwise run against a null collection.
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				//Initialize child element
				this.InitializeMainFormContainerElement();
				// The child field is assigned by the Initialize call just above, so that call must
				// come first. Because it also guards on null, a child built earlier is reused here
				// rather than replaced.
				_frmMainForm.ChildElements.Add(_frmMainFormTblContainer);

				// The view reads the whole element tree through this ViewData key, so renaming the
				// key means changing the view as well. It is set only while the form is being
				// built for the first time.
				ViewData["frmMainForm"] = _frmMainForm;
			}
		}
		
		/// <summary>
		/// Initializes the GENERATED element: tblContainer with ID: frmMainForm_tblContainer.
		/// </summary>
		public virtual void InitializeMainFormContainerElement()
		{
			if (_frmMainFormTblContainer == null)
			{
				// tblContainer GENERATED ELEMENT: tblContainer with ID: frmMainForm_tblContainer
				_frmMainFormTblContainer = new MVCViewTable(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainer",
					CssClass = "ErrorPageTable",
					ParentElement = _frmMainForm,
				};
				
				_frmMainFormTblContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				//Initialize child element
				this.InitializeMainFormContainerRow1Element();
				_frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow1);

			}
		}
		
		/// <summary>
		/// Initializes the GENERATED element: trRow1 with ID: frmMainForm_tblContainer_trRow1.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Element()
		{
			if (_frmMainFormTblContainerTrRow1 == null)
			{
				// trRow1 GENERATED ELEMENT: trRow1 with ID: frmMainForm_tblContainer_trRow1
				_frmMainFormTblContainerTrRow1 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1",
					ParentElement = _frmMainFormTblContainer,
				};
				// Rows keep their cells in Cells, not in ChildElements, so table rows add to this
				// collection instead.
				_frmMainFormTblContainerTrRow1.Cells = new MVCViewTableCellCollection();

				//Initialize child element
				this.InitializeMainFormContainerRow1Cell2Element();
				_frmMainFormTblContainerTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2);

			}
		}
		
		/// <summary>
		/// Initializes the GENERATED element: tdCell2 with ID: frmMainForm_tblContainer_trRow1_tdCell2.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2 == null)
			{
				// tdCell2 GENERATED ELEMENT: tdCell2 with ID: frmMainForm_tblContainer_trRow1_tdCell2
				_frmMainFormTblContainerTrRow1TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell2",
					ParentElement = _frmMainFormTblContainerTrRow1,
				};
				
				_frmMainFormTblContainerTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				//Initialize child element
				this.InitializeMainFormContainerRow1Cell2TableElement();
				_frmMainFormTblContainerTrRow1TdCell2.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTable);

			}
		}
		
		/// <summary>
		/// Initializes the GENERATED element: tblTable with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableElement()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTable == null)
			{
				// tblTable GENERATED ELEMENT: tblTable with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable
				_frmMainFormTblContainerTrRow1TdCell2TblTable = new MVCViewTable(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable",
					CssClass = "ErrorPageBoxTable",
					ParentElement = _frmMainFormTblContainerTrRow1TdCell2,
				};
				
				_frmMainFormTblContainerTrRow1TdCell2TblTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				//Initialize child element
				this.InitializeMainFormContainerRow1Cell2TableRow1Element();
				// Rows are rendered in the order they are added. Row 1 holds the title and row 2
				// holds the warning cell and the message.
				_frmMainFormTblContainerTrRow1TdCell2TblTable.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1);
				//Initialize child element
				this.InitializeMainFormContainerRow1Cell2TableRow2Element();
				// Added after row 1 so the message block renders below the title.
				_frmMainFormTblContainerTrRow1TdCell2TblTable.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2);

			}
		}
		
		/// <summary>
		/// Initializes the GENERATED element: trRow1 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow1Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1 == null)
			{
				// trRow1 GENERATED ELEMENT: trRow1 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1",
					ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTable,
				};
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1.Cells = new MVCViewTableCellCollection();

				//Initialize child element
				this.InitializeMainFormContainerRow1Cell2TableRow1Cell1Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1);

			}
		}
		
		/// <summary>
		/// Initializes the GENERATED element: tdCell1 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow1Cell1Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1 == null)
			{
				// tdCell1 GENERATED ELEMENT: tdCell1 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1",
					ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1,
					ColumnSpan = new IntValueWrapper (2),
				};
				
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				//Initialize child element
				this.InitializeMainFormContainerRow1Cell2TableRow1Cell1TableElement();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable);

				//Initialize element specific properties
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1.ColumnSpan = new IntValueWrapper ( 2 );
			}
		}
		
		/// <summary>
		/// Initializes the GENERATED element: tblTable with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow1Cell1TableElement()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable == null)
			{
				// tblTable GENERATED ELEMENT: tblTable with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable = new MVCViewTable(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable",
					CssClass = "ErrorPageTitleTable",
					ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1,
				};
				
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				//Initialize child element
				this.InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1);

			}
		}
		
		/// <summary>
		/// Initializes the GENERATED element: trRow1 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable_trRow1.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1 == null)
			{
				// trRow1 GENERATED ELEMENT: trRow1 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable_trRow1
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable_trRow1",
					ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable,
				};
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1.Cells = new MVCViewTableCellCollection();

				//Initialize child element
				this.InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Cell1Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1);

			}
		}
		
		/// <summary>
		/// Initializes the GENERATED element: tdCell1 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable_trRow1_tdCell1.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Cell1Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1 == null)
			{
				// tdCell1 GENERATED ELEMENT: tdCell1 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable_trRow1_tdCell1
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable_trRow1_tdCell1",
					ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1,
				};
				
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				//Initialize child element
				this.InitializeAlertGenElement();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1.ChildElements.Add(_spnAlertGen);
			}
		}
		
		/// <summary>
		/// Initializes the GENERATED element: spnAlertGen with ID: spnAlertGen.
		/// </summary>
		public virtual void InitializeAlertGenElement()
		{
			if (_spnAlertGen == null)
			{
				// spnAlertGen GENERATED ELEMENT: spnAlertGen with ID: spnAlertGen
				_spnAlertGen = new MVCViewSpan("CommonLibrary.Common.XadesUnableToValidateCertificate.spnAlertGen")
				{
					Controller = this,
					Id = "spnAlertGen",
					CssClass = "ErrorPageMainTitle",
					ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1,
				};
				
				#region[properties]
				//Set the properties' expressions for this element.
				_spnAlertGen.HelpText = new StringValueWrapper ( "Alert" );
				_spnAlertGen.Title = new StringValueWrapper ( "Alert" );
				_spnAlertGen.Text = new StringValueWrapper ( "Alert" );
				// This branch runs only when Text is a StringFormatValueWrapper. Each format value
				// then becomes one entry with an empty Value and its SentenceValue, or an empty
				// string when the value has no value. For example, values "a" and one that is
				// unset give [{Value:"",SentenceValue:"a"},{Value:"",SentenceValue:""}]. The same
				// block repeats for every text element below.
				if ( _spnAlertGen.Text is StringFormatValueWrapper )
				{

					var values = new List<object>();

					StringFormatValueWrapper tempWrapper = _spnAlertGen.Text as StringFormatValueWrapper;

					foreach ( IValueWrapper<string> val in tempWrapper.Values )
					{
						values.Add( new
						{
							Value = string.Empty,
							SentenceValue = val.HasValue ? val.Value : string.Empty
						});
					}
					// The JSON goes out as the data-sentencevalues attribute on the rendered
					// element. SerializeToHtmlAttribute is used so the JSON can sit inside an
					// attribute value.
					_spnAlertGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
				#endregion

			}
		}
		
		/// <summary>
		/// Initializes the GENERATED element: trRow2 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2 == null)
			{
				// trRow2 GENERATED ELEMENT: trRow2 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2",
					ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTable,
				};
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2.Cells = new MVCViewTableCellCollection();

				//Initialize child element
				this.InitializeMainFormContainerRow1Cell2TableRow2Cell1Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1);
				//Initialize child element
				this.InitializeMainFormContainerRow1Cell2TableRow2Cell2Element();
				// Cell 2 is added after cell 1, so the warning cell renders to the left of the
				// message cell.
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2);

			}
		}
		
		/// <summary>
		/// Initializes the GENERATED element: tdCell1 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell1.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell1Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1 == null)
			{
				// tdCell1 GENERATED ELEMENT: tdCell1 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell1
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell1",
					CssClass = "ErrorPageWarningImageCell",
					ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2,
				};
				

			}
		}
		
		/// <summary>
		/// Initializes the GENERATED element: tdCell2 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2 == null)
			{
				// tdCell2 GENERATED ELEMENT: tdCell2 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2",
					ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2,
				};
				
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				//Initialize child element
				this.InitializeMainFormContainerRow1Cell2TableRow2Cell2TableElement();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable);

			}
		}
		
		/// <summary>
		/// Initializes the GENERATED element: tblTable with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableElement()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable == null)
			{
				// tblTable GENERATED ELEMENT: tblTable with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable = new MVCViewTable(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable",
					CssClass = "ErrorPageMessageTable",
					ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2,
				};
				
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				//Initialize child element
				this.InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow1Element();
				// The message table renders these rows in the order they are added: the main
				// message, the contact notice, the OK button, then the help link line.
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1);
				//Initialize child element
				this.InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow2Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2);
				//Initialize child element
				this.InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow3Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3);
				//Initialize child element
				this.InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow4Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4);

			}
		}
		
		/// <summary>
		/// Initializes the GENERATED element: trRow1 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow1.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow1Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1 == null)
			{
				// trRow1 GENERATED ELEMENT: trRow1 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow1
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow1",
					ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable,
				};
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1.Cells = new MVCViewTableCellCollection();

				//Initialize child element
				this.InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow1Cell1Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1);

			}
		}
		
		/// <summary>
		/// Initializes the GENERATED element: tdCell1 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow1_tdCell1.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow1Cell1Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1 == null)
			{
				// tdCell1 GENERATED ELEMENT: tdCell1 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow1_tdCell1
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow1_tdCell1",
					CssClass = "ErroPageBoldMessage",
					ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1,
				};
				
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				//Initialize child element
				this.InitializeSystemWasNotAbleToValidateCertificateGenElement();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1.ChildElements.Add(_spnSystemWasNotAbleToValidateCertificateGen);
			}
		}
		
		/// <summary>
		/// Initializes the GENERATED element: spnSystemWasNotAbleToValidateCertificateGen with ID: spnSystemWasNotAbleToValidateCertificateGen.
		/// </summary>
		public virtual void InitializeSystemWasNotAbleToValidateCertificateGenElement()
		{
			if (_spnSystemWasNotAbleToValidateCertificateGen == null)
			{
				// spnSystemWasNotAbleToValidateCertificateGen GENERATED ELEMENT: spnSystemWasNotAbleToValidateCertificateGen with ID: spnSystemWasNotAbleToValidateCertificateGen
				_spnSystemWasNotAbleToValidateCertificateGen = new MVCViewSpan("CommonLibrary.Common.XadesUnableToValidateCertificate.spnSystemWasNotAbleToValidateCertificateGen")
				{
					Controller = this,
					Id = "spnSystemWasNotAbleToValidateCertificateGen",
					ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1,
				};
				
				#region[properties]
				//Set the properties' expressions for this element.
				_spnSystemWasNotAbleToValidateCertificateGen.HelpText = new StringValueWrapper ( "System was unable to validate the certificate when signature was made, due to unavailability of OCSP/PELDAVEL services." );
				_spnSystemWasNotAbleToValidateCertificateGen.Title = new StringValueWrapper ( "System was unable to validate the certificate when signature was made, due to unavailability of OCSP/PELDAVEL services." );
				_spnSystemWasNotAbleToValidateCertificateGen.Text = new StringValueWrapper ( "System was unable to validate the certificate when signature was made, due to unavailability of OCSP/PELDAVEL services." );
				if ( _spnSystemWasNotAbleToValidateCertificateGen.Text is StringFormatValueWrapper )
				{

					var values = new List<object>();

					StringFormatValueWrapper tempWrapper = _spnSystemWasNotAbleToValidateCertificateGen.Text as StringFormatValueWrapper;

					foreach ( IValueWrapper<string> val in tempWrapper.Values )
					{
						values.Add( new
						{
							Value = string.Empty,
							SentenceValue = val.HasValue ? val.Value : string.Empty
						});
					}
					_spnSystemWasNotAbleToValidateCertificateGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
				#endregion

			}
		}
		
		/// <summary>
		/// Initializes the GENERATED element: trRow2 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow2.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow2Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2 == null)
			{
				// trRow2 GENERATED ELEMENT: trRow2 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow2
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow2",
					ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable,
				};
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2.Cells = new MVCViewTableCellCollection();

				//Initialize child element
				this.InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow2Cell1Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1);

			}
		}
		
		/// <summary>
		/// Initializes the GENERATED element: tdCell1 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow2_tdCell1.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow2Cell1Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1 == null)
			{
				// tdCell1 GENERATED ELEMENT: tdCell1 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow2_tdCell1
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow2_tdCell1",
					CssClass = "ErroPageBoldMessage",
					ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2,
				};
				
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				//Initialize child element
				this.InitializeXADESDoYouWantToProceedGenElement();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1.ChildElements.Add(_spnXADESDoYouWantToProceedGen);
			}
		}
		
		/// <summary>
		/// Initializes the GENERATED element: spnXADESDoYouWantToProceedGen with ID: spnXADESDoYouWantToProceedGen.
		/// </summary>
		public virtual void InitializeXADESDoYouWantToProceedGenElement()
		{
			if (_spnXADESDoYouWantToProceedGen == null)
			{
				// spnXADESDoYouWantToProceedGen GENERATED ELEMENT: spnXADESDoYouWantToProceedGen with ID: spnXADESDoYouWantToProceedGen
				_spnXADESDoYouWantToProceedGen = new MVCViewSpan("CommonLibrary.Common.XadesUnableToValidateCertificate.spnXADESDoYouWantToProceedGen")
				{
					Controller = this,
					Id = "spnXADESDoYouWantToProceedGen",
					ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1,
				};
				
				#region[properties]
				//Set the properties' expressions for this element.
				_spnXADESDoYouWantToProceedGen.HelpText = new StringValueWrapper ( "Please contact the certificate issuer if you need clarifications about this signature/certificate." );
				_spnXADESDoYouWantToProceedGen.Title = new StringValueWrapper ( "Please contact the certificate issuer if you need clarifications about this signature/certificate." );
				_spnXADESDoYouWantToProceedGen.Text = new StringValueWrapper ( "Please contact the certificate issuer if you need clarifications about this signature/certificate." );
				if ( _spnXADESDoYouWantToProceedGen.Text is StringFormatValueWrapper )
				{

					var values = new List<object>();

					StringFormatValueWrapper tempWrapper = _spnXADESDoYouWantToProceedGen.Text as StringFormatValueWrapper;

					foreach ( IValueWrapper<string> val in tempWrapper.Values )
					{
						values.Add( new
						{
							Value = string.Empty,
							SentenceValue = val.HasValue ? val.Value : string.Empty
						});
					}
					_spnXADESDoYouWantToProceedGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
				#endregion

			}
		}
		
		/// <summary>
		/// Initializes the GENERATED element: trRow3 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow3.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow3Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3 == null)
			{
				// trRow3 GENERATED ELEMENT: trRow3 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow3
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow3",
					ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable,
				};
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3.Cells = new MVCViewTableCellCollection();

				//Initialize child element
				this.InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow3Cell2Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell2);

			}
		}
		
		/// <summary>
		/// Initializes the GENERATED element: tdCell2 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow3_tdCell2.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow3Cell2Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell2 == null)
			{
				// tdCell2 GENERATED ELEMENT: tdCell2 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow3_tdCell2
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow3_tdCell2",
					CssClass = "ErrorPageMiddleButtonsTd",
					ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3,
				};
				
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				//Initialize child element
				this.InitializeOkGenElement();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell2.ChildElements.Add(_btnOkGen);
			}
		}
		
		/// <summary>
		/// Initializes the GENERATED element: btnOkGen with ID: btnOkGen.
		/// </summary>
		public virtual void InitializeOkGenElement()
		{
			if (_btnOkGen == null)
			{
				// btnOkGen GENERATED ELEMENT: btnOkGen with ID: btnOkGen
				_btnOkGen = new MVCViewButton("CommonLibrary.Common.XadesUnableToValidateCertificate.btnOkGen")
				{
					Controller = this,
					Id = "btnOkGen",
					CssClass = "ErrorPageMiddleButtons",
					ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell2,
				};
				
				#region[properties]
				//Set the properties' expressions for this element.
				_btnOkGen.HelpText = new StringValueWrapper ( "OK" );
				_btnOkGen.Title = new StringValueWrapper ( "OK" );
				_btnOkGen.Text = new StringValueWrapper ( "OK" );
				if ( _btnOkGen.Text is StringFormatValueWrapper )
				{

					var values = new List<object>();

					StringFormatValueWrapper tempWrapper = _btnOkGen.Text as StringFormatValueWrapper;

					foreach ( IValueWrapper<string> val in tempWrapper.Values )
					{
						values.Add( new
						{
							Value = string.Empty,
							SentenceValue = val.HasValue ? val.Value : string.Empty
						});
					}
					_btnOkGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
				#endregion

					// The click runs the client-side function CloseModalSupportView with no server
					// action. The page relies on being hosted in a modal that this function can
					// close.
					_btnOkGen.OnClick.Add( new MVCViewElementJavascriptMethodCallTrigger ()
					{
						MethodName = "CloseModalSupportView" 
					});
			}
		}
		
		/// <summary>
		/// Initializes the GENERATED element: trRow4 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow4.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow4Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4 == null)
			{
				// trRow4 GENERATED ELEMENT: trRow4 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow4
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow4",
					ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable,
				};
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4.Cells = new MVCViewTableCellCollection();

				//Initialize child element
				this.InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow4Cell1Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1);

			}
		}
		
		/// <summary>
		/// Initializes the GENERATED element: tdCell1 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow4_tdCell1.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow4Cell1Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1 == null)
			{
				// tdCell1 GENERATED ELEMENT: tdCell1 with ID: frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow4_tdCell1
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow4_tdCell1",
					CssClass = "ErroPageMessage",
					ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4,
				};
				
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				//Initialize child element
				this.InitializeSeeSmartyForMoreInfoBeginningElement();
				// The three parts render in this order to make one sentence: the opening text, the
				// link, then the closing text. Reordering these Adds breaks the sentence.
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1.ChildElements.Add(_spnSeeSmartyForMoreInfoBeginning);
				//Initialize child element
				this.InitializeSeeSmartyForMoreInfoLinkElement();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1.ChildElements.Add(_lnkSeeSmartyForMoreInfoLink);
				//Initialize child element
				this.InitializeSeeSmartyForMoreInfoEndElement();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1.ChildElements.Add(_spnSeeSmartyForMoreInfoEnd);
			}
		}
		
		/// <summary>
		/// Initializes the GENERATED element: spnSeeSmartyForMoreInfoBeginning with ID: spnSeeSmartyForMoreInfoBeginning.
		/// </summary>
		public virtual void InitializeSeeSmartyForMoreInfoBeginningElement()
		{
			if (_spnSeeSmartyForMoreInfoBeginning == null)
			{
				// spnSeeSmartyForMoreInfoBeginning GENERATED ELEMENT: spnSeeSmartyForMoreInfoBeginning with ID: spnSeeSmartyForMoreInfoBeginning
				_spnSeeSmartyForMoreInfoBeginning = new MVCViewSpan("CommonLibrary.Common.XadesUnableToValidateCertificate.spnSeeSmartyForMoreInfoBeginning")
				{
					Controller = this,
					Id = "spnSeeSmartyForMoreInfoBeginning",
					ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1,
				};
				
				#region[properties]
				//Set the properties' expressions for this element.
				_spnSeeSmartyForMoreInfoBeginning.HelpText = new StringValueWrapper ( "(See " );
				_spnSeeSmartyForMoreInfoBeginning.Title = new StringValueWrapper ( "(See " );
				_spnSeeSmartyForMoreInfoBeginning.Text = new StringValueWrapper ( "(See " );
				if ( _spnSeeSmartyForMoreInfoBeginning.Text is StringFormatValueWrapper )
				{

					var values = new List<object>();

					StringFormatValueWrapper tempWrapper = _spnSeeSmartyForMoreInfoBeginning.Text as StringFormatValueWrapper;

					foreach ( IValueWrapper<string> val in tempWrapper.Values )
					{
						values.Add( new
						{
							Value = string.Empty,
							SentenceValue = val.HasValue ? val.Value : string.Empty
						});
					}
					_spnSeeSmartyForMoreInfoBeginning.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
				#endregion

			}
		}
		
		/// <summary>
		/// Initializes the GENERATED element: lnkSeeSmartyForMoreInfoLink with ID: lnkSeeSmartyForMoreInfoLink.
		/// </summary>
		public virtual void InitializeSeeSmartyForMoreInfoLinkElement()
		{
			if (_lnkSeeSmartyForMoreInfoLink == null)
			{
				// lnkSeeSmartyForMoreInfoLink GENERATED ELEMENT: lnkSeeSmartyForMoreInfoLink with ID: lnkSeeSmartyForMoreInfoLink
				_lnkSeeSmartyForMoreInfoLink = new MVCViewLink("CommonLibrary.Common.XadesUnableToValidateCertificate.lnkSeeSmartyForMoreInfoLink")
				{
					Controller = this,
					Id = "lnkSeeSmartyForMoreInfoLink",
					ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1,
				};
				
				#region[properties]
				//Set the properties' expressions for this element.
				_lnkSeeSmartyForMoreInfoLink.HelpText = new StringValueWrapper ( "Smarty" );
				_lnkSeeSmartyForMoreInfoLink.Title = new StringValueWrapper ( "Smarty" );
				_lnkSeeSmartyForMoreInfoLink.Text = new StringValueWrapper ( "Smarty" );
				if ( _lnkSeeSmartyForMoreInfoLink.Text is StringFormatValueWrapper )
				{

					var values = new List<object>();

					StringFormatValueWrapper tempWrapper = _lnkSeeSmartyForMoreInfoLink.Text as StringFormatValueWrapper;

					foreach ( IValueWrapper<string> val in tempWrapper.Values )
					{
						values.Add( new
						{
							Value = string.Empty,
							SentenceValue = val.HasValue ? val.Value : string.Empty
						});
					}
					_lnkSeeSmartyForMoreInfoLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
				_lnkSeeSmartyForMoreInfoLink.Href = new StringValueWrapper("{0}{1}");
				// The delegate always returns true, so the help link always opens in a new window.
				_lnkSeeSmartyForMoreInfoLink.OpenInNewWindow = new DelegateValueWrapper<bool >(() => 
				{
					return true;
				});
				#endregion

			}
		}
		
		/// <summary>
		/// Initializes the GENERATED element: spnSeeSmartyForMoreInfoEnd with ID: spnSeeSmartyForMoreInfoEnd.
		/// </summary>
		public virtual void InitializeSeeSmartyForMoreInfoEndElement()
		{
			if (_spnSeeSmartyForMoreInfoEnd == null)
			{
				// spnSeeSmartyForMoreInfoEnd GENERATED ELEMENT: spnSeeSmartyForMoreInfoEnd with ID: spnSeeSmartyForMoreInfoEnd
				_spnSeeSmartyForMoreInfoEnd = new MVCViewSpan("CommonLibrary.Common.XadesUnableToValidateCertificate.spnSeeSmartyForMoreInfoEnd")
				{
					Controller = this,
					Id = "spnSeeSmartyForMoreInfoEnd",
					ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1,
				};
				
				#region[properties]
				//Set the properties' expressions for this element.
				_spnSeeSmartyForMoreInfoEnd.HelpText = new StringValueWrapper ( " for more info about this message)" );
				_spnSeeSmartyForMoreInfoEnd.Title = new StringValueWrapper ( " for more info about this message)" );
				_spnSeeSmartyForMoreInfoEnd.Text = new StringValueWrapper ( " for more info about this message)" );
				if ( _spnSeeSmartyForMoreInfoEnd.Text is StringFormatValueWrapper )
				{

					var values = new List<object>();

					StringFormatValueWrapper tempWrapper = _spnSeeSmartyForMoreInfoEnd.Text as StringFormatValueWrapper;

					foreach ( IValueWrapper<string> val in tempWrapper.Values )
					{
						values.Add( new
						{
							Value = string.Empty,
							SentenceValue = val.HasValue ? val.Value : string.Empty
						});
					}
					_spnSeeSmartyForMoreInfoEnd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
				#endregion

			}
		}

		#endregion

		/// <summary>
		/// Action for all elements initialization.
		/// </summary>
		public override void InitializeElements()
		{
			// Base initialization runs first, then this screen's tree is built.
			// OnAfterInitializeElements runs last so overrides see every element already in place.
			base.InitializeElements();

			this.InitializeMainFormElement();
			// When this hook runs, all element fields are non-null.
			this.OnAfterInitializeElements();
		}

		#region[Elements Perspective - ASYNC]
		/// <summary>
		/// Initializes a dynamic placeholder value according to the view's perspective.
		/// </summary>
		/// <param name="key">The value</param>
		/// <param name="element">The element to be affected</param>
		/// <returns>An IValueWrapper containing the value once assigned to the element.</returns>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			// Every method in this region returns null for any key, so no element gets a value
			// based on the perspective unless a subclass overrides the method.
			IValueWrapper<string> result = null;

			XadesUnableToValidateCertificatePerspectiveEnum perspective = Model.CurrentPerspective;

			return result;
		}

		/// <summary>
		/// Initializes a dynamic placeholder help text for a specific element according to the view's perspective.
		/// </summary>
		/// <param name="key">The text</param>
		/// <returns>An IValueWrapper containing the cobject once assigned to the element.</returns>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> result = null;

			XadesUnableToValidateCertificatePerspectiveEnum perspective = Model.CurrentPerspective;

			return result;
		}

		/// <summary>
		/// Initializes a dynamic placeholder tooltip for a specific element according to the view's perspective.
		/// </summary>
		/// <param name="key">The tooltip</param>
		/// <returns>An IValueWrapper containing the cobject once assigned to the element.</returns>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> result = null;

			XadesUnableToValidateCertificatePerspectiveEnum perspective = Model.CurrentPerspective;

			return result;
		}
		#endregion

		#region[Clean Method]

		/// <summary>
		/// Cleans (nulls) all the view elements.
		/// </summary>
		protected virtual void CleanElements()
		{
			// Each Initialize method only builds its element while the field is null, so this is
			// what lets the next InitializeElements call rebuild the tree from scratch. Any
			// element field added to this class needs a line here too, or it keeps its old
			// instance and its old ParentElement.
			_frmMainForm = null;
			_frmMainFormTblContainer = null;
			_frmMainFormTblContainerTrRow1 = null;
			_frmMainFormTblContainerTrRow1TdCell2 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTable = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1 = null;
			_spnAlertGen = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1 = null;
			_spnSystemWasNotAbleToValidateCertificateGen = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1 = null;
			_spnXADESDoYouWantToProceedGen = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell2 = null;
			_btnOkGen = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1 = null;
			_spnSeeSmartyForMoreInfoBeginning = null;
			_lnkSeeSmartyForMoreInfoLink = null;
			_spnSeeSmartyForMoreInfoEnd = null;

		}
		#endregion

		/// <summary>
		/// This method was created to override base methods relative to screen initialization.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			// Insert any default values for the model and elements here.
			// This method occurs right after initializing model, but BEFORE the initialize elements method.
			// This means that it is suitable to set default values for the elements.
		}

		/// <summary>
		/// Initializes model transitory attributes.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			// For each attribute this model must contain.
		}

		#region [Form data]

		#region [FormData MainForm]
		/// <summary>
		/// Fills the model with the relevant Form request parameters.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}

		/// <summary>
		/// dataUpdateReferenceDataVersionNorm.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}

		/// <summary>
		/// dataExtensibleAttributesUpdate.
		/// </summary>
		private void MainFormExtensibleAttributesUpdate()
		{
		}
		#endregion

		#endregion

		/// <summary>
		/// Create Create Method.
		/// </summary>
		protected override XadesUnableToValidateCertificateModel CreateModel()
		{
			// The nullable perspective is passed here as it is, while Index replaces a missing
			// value with the XadesUnableToValidateCertificate perspective.
			return new XadesUnableToValidateCertificateModel(XadesUnableToValidateCertificateInitActionEnum.Index, _currentPerspective);
		}
		
		/// <summary>
		/// Index
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index()
		{
			
			#region[Model creation]
			
			// The model is built and defaulted here only when model storage is enabled.
			// SetModelDefaultValues has to follow InitializeModelAttributes, and it runs before
			// any elements are initialized.
			if (ModelStorageEnabled)
			{
				//Create the Model
				BeforeModelInstanciation();
				// When no perspective has been set, XadesUnableToValidateCertificate is used as
				// the default.
				Model = new XadesUnableToValidateCertificateModel(XadesUnableToValidateCertificateInitActionEnum.Index, _currentPerspective.HasValue ? (XadesUnableToValidateCertificatePerspectiveEnum)_currentPerspective.Value : XadesUnableToValidateCertificatePerspectiveEnum.Default);
				AfterModelInstanciation();
				
				//Initialize the Model Attributes
				InitializeModelAttributes();
				//Initialize Model default values
				SetModelDefaultValues();
				
			}
			#endregion
			
			#region [Execute (screen) SOA]

			// Stays an EmptyResult when a check below fails on an Ajax request, so Ajax callers
			// get only the added message and no view.
			ActionResult result = new EmptyResult();

			// The credit check runs before any model initialization or service call, so a caller
			// without credits never reaches IndexInternal.
			if (HasCreditsToPerformAction("XadesUnableToValidateCertificate.Index"))
			{
				if (ExecuteBeforeActionMetaAction("Index"))
				{
					//Execute main SOA service.
					result = IndexInternal();

					// Runs after IndexInternal even when the model initialization redirected the
					// request.
					ExecuteAfterActionMetaAction("Index");

					// Credits are charged only after a successful action. The key becomes
					// "CommonLibrary.Common.XadesUnableToValidateCertificate.XadesUnableToValidateCertificate.Index",
					// because ScreenCode already ends in the screen name.
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".XadesUnableToValidateCertificate.Index", "XadesUnableToValidateCertificate", "CommonLibrary");
					}
				}
				else
				{
					// On this path the elements are built only for full page requests, so the
					// message can be shown in the normal view.
					AddExecuteBeforeActionFailedMessage("Index");

					if (!Request.IsAjaxRequest())
					{
						//Initialize the Elements
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				// Same as the failed before-action path: an Ajax request gets no view, only the
				// message added above.
				if (!Request.IsAjaxRequest())
				{
					//Initialize the Elements
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			#endregion
			
			return result;

		}


		/// <summary>
		/// Executes the Main SOA call and returns the action result.
		/// </summary>
		/// <returns>The action result.</returns>
		protected virtual ActionResult IndexInternal()
		{
			//Call the model's initialization method
			InitModel();
			//InitModel may have redirected to another controller/action, so don't
			//attempt to return a View().
			if (IsRequestBeingRedirected)
			{
				// A redirect has already been set on the response, so rendering a view here would
				// conflict with it.
				return new EmptyResult();
			}
			//Initialize the elements
			if (!AvoidInitializingElements)
			{
				InitializeElements();
				//Init all screen actions for the call back.
				InitializeViewActions();
			}
			return View(ViewName, Model);
		}

		/// <summary>
		/// Get Index hyper link.
		/// </summary>
		protected virtual string GetIndexHyperLink()
		{
			
			var result = new StringBuilder();
			
			result.Append("Common");
			result.Append("/");
			result.Append("XadesUnableToValidateCertificate");
			result.Append("/");
			result.Append("Index");

			// With the default perspective this gives
			// "Common/XadesUnableToValidateCertificate/Index?Perspective=XadesUnableToValidateCertificate".
			// The path has no leading slash, and the enum's name is used as the value. It reads
			// Model, so Model must be non-null here.
			result.AppendFormat( "?{0}={1}", "Perspective", Model.CurrentPerspective );
			
			return result.ToString();
			
		}
		
		/// <summary>
		/// Gets the hyperlink for the current screen, by action type.
		/// </summary>
		/// <returns>A string with the hyperlink for the current screen, by action type.</returns>
		protected override string GetHyperLink()
		{
			string result = null;

			// Returns null when there is no model or the model was built for any other init
			// action.
			if (Model != null && Model.InitAction == XadesUnableToValidateCertificateInitActionEnum.Index)
			{
				result = GetIndexHyperLink();
			}
			

			return result;
		}

		/// <summary>
		/// Gets the PageId for the current screen, depending on the current perspective.
		/// </summary>
		/// <returns>A string with the PageId for the current screen.</returns>
		protected override string GetPageId()
		{
			string pageId = null;

			if (Model != null)
			{
				// With a model present, only the XadesUnableToValidateCertificate perspective maps
				// to a page id; any other perspective leaves it null. With no model the same id is
				// returned.
				switch (Model.CurrentPerspective)
				{
				case XadesUnableToValidateCertificatePerspectiveEnum.Default:
						pageId = "77001117";
						break;
				}

			}
			else
			{
					pageId = "77001117";

			}

			return pageId;
		}

		protected override string GetPackageId()
		{
			string packageId = null;

			if (Model != null)
			{
				// Unlike GetPageId, this returns null when there is no model, as well as for any
				// perspective that is not listed.
				switch (Model.CurrentPerspective)
				{
					case XadesUnableToValidateCertificatePerspectiveEnum.Default:
						packageId = "common.77001117";
						break;
				}
			}




			return packageId;
		}

		/// <summary>
		/// Initialize model.
		/// </summary>
		protected override void InitModelInternal()
		{
			// When AvoidCallingInitTransaction is set, the service call, FillModel and the page
			// name update are all skipped.
			if (!AvoidCallingInitTransaction)
			{
				//Initialize the request message.
				InitXadesUnableToValidateCertificateModelResponseMessage initXadesUnableToValidateCertificateModelResponseMessage = null;
					//Call the service
					using (CommonServiceClient commonServiceClient = new CommonServiceClient())
					{
						//Initialize the request message.
						InitXadesUnableToValidateCertificateModelRequestMessage initXadesUnableToValidateCertificateModelRequestMessage = new InitXadesUnableToValidateCertificateModelRequestMessage(CurrentUserContext);
						// Subclasses add request data through this hook. It runs after the user
						// context is placed on the request and before the call.
						FillInitModelRequestMessage(initXadesUnableToValidateCertificateModelRequestMessage);

						//Call the service
						initXadesUnableToValidateCertificateModelResponseMessage = commonServiceClient.InitXadesUnableToValidateCertificateModel(initXadesUnableToValidateCertificateModelRequestMessage);
					}

				//Fill model with data
				 FillModel(initXadesUnableToValidateCertificateModelResponseMessage);

				// The page name is looked up from the screen label for this ScreenCode, and only
				// after the model has been filled.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode,"XadesUnableToValidateCertificate"));
			}
		}

		/// <summary>
        /// Fills the Model with the response message's data.
        /// </summary>
        /// <param name="resp">The response message.</param>
		protected virtual void FillModel(InitXadesUnableToValidateCertificateModelResponseMessage resp)
		{
			// Initialize objects here.
			OnAfterFillModel();
		}

        /// <summary>
        /// Fills the initialize model request message.
        /// </summary>
        /// <param name="req">The request message.</param>
		protected virtual void FillInitModelRequestMessage(InitXadesUnableToValidateCertificateModelRequestMessage req)
		{
			// Initialize objects here.
		}

	}

}

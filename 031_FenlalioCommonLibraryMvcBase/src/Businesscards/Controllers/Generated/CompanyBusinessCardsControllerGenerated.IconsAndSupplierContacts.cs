/*
 * Builds, on first use, part of the view-element tree for a company business card page: three icon
 * images and a supplier contact table. Each Initialize method creates its element only if the
 * backing field is still null, stores it in that field, links it to its parent through
 * ParentElement, and for containers calls the child initializers and adds the children in a fixed
 * order. The contact tree runs table, row, cell, then phone, fax and email divs, each div holding
 * a span and a line break. Visibility is given as delegates that read this.Model each time they
 * are invoked, while the phone sentence values are read once, at initialization.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Controllers.Generated
{
    public abstract partial class CompanyBusinessCardsControllerGenerated : 
    	Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.CompanyBusinessCardsModel>
    {
		#region Element initialization
		//0A52E2275F82426FA5BEFB5CF4747BD1:2A1F1F57B13B44BCAE9B2FD05BE99753
		public virtual void InitializeHabitualCompanyIconElement()
		{
			// The null check makes repeated calls do nothing, so a parent initializer can call
			// this freely; to rebuild the image the field must first be cleared.
			if (this._imgHabitualCompanyIcon == null)
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null)
				{
					Controller = this, 
				};
				result.Controller = this;
				result.Id = "imgHabitualCompanyIcon";
				result.CssClass = "BusinessCardIcon";
				// The lambda reads the model when the wrapper is evaluated, not now, so the icon
				// follows later changes to the card. A null Habitual hides the icon, as does
				// false.
				result.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>((() => 
				{
					//EA91731FAA2B46F5AAE4427967ED25F3:EA91731FAA2B46F5AAE4427967ED25F3
					//378ADBE43CA6442C829A977596ECC7AA:378ADBE43CA6442C829A977596ECC7AA
					return this.Model.Card.Value.Habitual.HasValue && this.Model.Card.Value.Habitual.Value == true;
				}));
				result.Alt = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.Habitual.DefaultValue;
				// The parent is taken from the field at call time, so the evaluation cell's
				// initializer must have run first for this link to be set.
				result.ParentElement = this._tblEvaluationTableTrEvaluationTdEvaluation;
				// The image path is relative and is turned into a content URL by the base
				// controller; Alt and Title share one sentence's default text.
				result.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.GenerateContentUrl("Images\\business_card_habitual.png"));
				result.Title = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.Habitual.DefaultValue;
				// The field is set only after the image is fully configured, so nothing can read a
				// half-built element through it.
				this._imgHabitualCompanyIcon = result;
			}
		}
		//68339B42BC234262B243D8727715E845:8C646F96A5C8410FA4E39DF11C62EED7
		public virtual void InitializeFavouriteCompanyIconElement()
		{
			if (this._imgFavouriteCompanyIcon == null)
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null)
				{
					Controller = this, 
				};
				result.Controller = this;
				result.Id = "imgFavouriteCompanyIcon";
				result.CssClass = "BusinessCardIcon";
				// As with the habitual and trust icons, only a Favourite value of true makes the
				// icon visible; the flag is held as text ("True").
				result.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>((() => 
				{
					//9149B62E7F2848B199F94E2D008FDDA8:9149B62E7F2848B199F94E2D008FDDA8
					//FEDD11CEA09F4103B00C76473461E05A:FEDD11CEA09F4103B00C76473461E05A
					return string.Equals(this.Model.Card.Value.Favourite.Value, bool.TrueString, System.StringComparison.OrdinalIgnoreCase);
				}));
				result.Alt = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.Favourite.DefaultValue;
				result.ParentElement = this._tblEvaluationTableTrEvaluationTdEvaluation;
				result.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.GenerateContentUrl("Images\\business_card_favourite.png"));
				result.Title = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.Favourite.DefaultValue;
				this._imgFavouriteCompanyIcon = result;
			}
		}
		//D9196FD702B7474F91E643A953CC9ED0:C43154FB7E31436B9E535E15F6CBF0C3
		public virtual void InitializeTrustCompanyIconsElement()
		{
			if (this._imgTrustCompanyIcons == null)
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null)
				{
					Controller = this, 
				};
				result.Controller = this;
				result.Id = "imgTrustCompanyIcons";
				// Same rule as the habitual icon: FenlalioTrust must be present and true. Unlike
				// the other two icons, no CssClass is set here.
				result.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>((() => 
				{
					//1CBC9A1433D64A31B77E8AF44CB19DBB:1CBC9A1433D64A31B77E8AF44CB19DBB
					//BC20B700B1DD4FE496D20454591DAC95:BC20B700B1DD4FE496D20454591DAC95
					return this.Model.Card.Value.FenlalioTrust.HasValue && this.Model.Card.Value.FenlalioTrust.Value == true;
				}));
				result.Alt = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.FenlalioTrust.DefaultValue;
				result.ParentElement = this._tblEvaluationTableTrEvaluationTdEvaluation;
				result.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.GenerateContentUrl("Images\\fenlalio_trust_icon.png"));
				result.Title = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.FenlalioTrust.DefaultValue;
				this._imgTrustCompanyIcons = result;
			}
		}
		//65F75A02ADE54C7B9A3857F569A97299:D1ECE6C144AC47418DDDD6234D2B9010
		public virtual void InitializeSupplierContactTableElement()
		{
			if (this._tblSupplierContactTable == null)
			{
				this._tblSupplierContactTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
				{
					Controller = this, 
				};
				this._tblSupplierContactTable.Controller = this;
				this._tblSupplierContactTable.Id = "tblSupplierContactTable";
				this._tblSupplierContactTable.CssClass = "BusinessCardTable";
				// The table hangs off the main form element, while the three icons hang off the
				// evaluation cell.
				this._tblSupplierContactTable.ParentElement = this._frmMain;
				this._tblSupplierContactTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeSupplierContactTableSupplierContactsElement();
				this._tblSupplierContactTable.ChildElements.Add(this._tblSupplierContactTableTrSupplierContacts);
				// The table is registered with the base controller under the name
				// "SupplierContactTable"; its row, cell and divs are reached only through its
				// ChildElements.
				base.AddViewElementInstance("SupplierContactTable", this._tblSupplierContactTable);
			}
		}
		//D5FD8285F5F54861B9E993EBB5941D5D:71171D38B1F04C178BEB7F17F9E427A1
		public virtual void InitializeSupplierContactTableSupplierContactsElement()
		{
			if (this._tblSupplierContactTableTrSupplierContacts == null)
			{
				this._tblSupplierContactTableTrSupplierContacts = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this, 
				};
				this._tblSupplierContactTableTrSupplierContacts.Controller = this;
				this._tblSupplierContactTableTrSupplierContacts.Id = "tblSupplierContactTable_trSupplierContacts";
				this._tblSupplierContactTableTrSupplierContacts.ParentElement = this._tblSupplierContactTable;
				// Rows hold their cells in a dedicated Cells collection, not in ChildElements as
				// the table, cell and divs do.
				this._tblSupplierContactTableTrSupplierContacts.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeSupplierContactTableSupplierContactsSupplierContactsElement();
				this._tblSupplierContactTableTrSupplierContacts.Cells.Add(this._tblSupplierContactTableTrSupplierContactsTdSupplierContacts);
			}
		}
		//48A8D368AE5D484EA6352C4189257A2C:CF9BB51634984BC193ACAC303D48B9D6
		public virtual void InitializeSupplierContactTableSupplierContactsSupplierContactsElement()
		{
			if (this._tblSupplierContactTableTrSupplierContactsTdSupplierContacts == null)
			{
				this._tblSupplierContactTableTrSupplierContactsTdSupplierContacts = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this, 
				};
				this._tblSupplierContactTableTrSupplierContactsTdSupplierContacts.Controller = this;
				this._tblSupplierContactTableTrSupplierContactsTdSupplierContacts.Id = "tblSupplierContactTable_trSupplierContacts_tdSupplierContacts";
				this._tblSupplierContactTableTrSupplierContactsTdSupplierContacts.ParentElement = this._tblSupplierContactTableTrSupplierContacts;
				this._tblSupplierContactTableTrSupplierContactsTdSupplierContacts.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The children are added in the order phone, fax, email, which is the order in
				// which they appear in ChildElements; each initializer must run before its Add, or
				// a null field would be added.
				this.InitializeContactPhoneElement();
				this._tblSupplierContactTableTrSupplierContactsTdSupplierContacts.ChildElements.Add(this._divContactPhone);
				this.InitializeContactFaxElement();
				this._tblSupplierContactTableTrSupplierContactsTdSupplierContacts.ChildElements.Add(this._divContactFax);
				this.InitializeContactEmailElement();
				this._tblSupplierContactTableTrSupplierContactsTdSupplierContacts.ChildElements.Add(this._divContactEmail);
			}
		}
		//88818D131F4A43B68CE6A47EF208F357:D3D61D93FA094C859E122531F7E19FB3
		public virtual void InitializeContactPhoneElement()
		{
			if (this._divContactPhone == null)
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
				{
					Controller = this, 
				};
				result.Controller = this;
				result.Id = "divContactPhone";
				// The phone block, span and line break included, is shown only when the card has a
				// phone number; the same check is used for the fax block.
				result.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>((() => 
				{
					//250F9D869A7647C79982AEDEB30B7129:250F9D869A7647C79982AEDEB30B7129
					//877C7EE5B91E4B0697E6C5F1B9A88228:877C7EE5B91E4B0697E6C5F1B9A88228
					return this.Model.Card.Value.PhoneNumber.HasValue;
				}));
				result.ParentElement = this._tblSupplierContactTableTrSupplierContactsTdSupplierContacts;
				// Unlike the icons, the div is stored before its children are built, so the span
				// and break line find it as their parent.
				this._divContactPhone = result;
				this._divContactPhone.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializePhoneNumberElement();
				this._divContactPhone.ChildElements.Add(this._spnPhoneNumber);
				this.InitializeContactPhonebr1Element();
				this._divContactPhone.ChildElements.Add(this._divContactPhoneBrkbr1);
			}
		}
		//2F12E87E47C24616B4E9094FEFCFE793:CC760939890A40679BB7E9B23E0233F4
		public virtual void InitializePhoneNumberElement()
		{
			if (this._spnPhoneNumber == null)
			{
				#region Init expression value wrappers
				// The format "{0} {1}" places the SMS sentence's default text first and the card's
				// phone number second, joined by one space.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
				{
					FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("{0} {1}"), 
					Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
	Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.BusinessCardsMessages.SMS.DefaultValue, 
	this.Model.Card.Value.PhoneNumber}), 
				}
				;
				#endregion
				this._spnPhoneNumber = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("CommonLibrary.Businesscards.CompanyBusinessCards.spnPhoneNumber")
				{
					Controller = this, 
				};
				this._spnPhoneNumber.Controller = this;
				this._spnPhoneNumber.Id = "spnPhoneNumber";
				this._spnPhoneNumber.ParentElement = this._divContactPhone;
				// HelpText and Title share this one wrapper instance; Text below gets its own
				// wrapper built the same way.
				this._spnPhoneNumber.HelpText = wrapper;
				this._spnPhoneNumber.Title = wrapper;
				// Passing the PhoneNumber wrapper itself, not its current value, lets the text be
				// formatted from whatever the card holds when it is rendered.
				this._spnPhoneNumber.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
				{
					FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("{0} {1}"), 
					Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
	Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.BusinessCardsMessages.SMS.DefaultValue, 
	this.Model.Card.Value.PhoneNumber}), 
				}
				;

				// Text was set to a StringFormatValueWrapper just above, so this branch runs on
				// each first initialization.
				if (this._spnPhoneNumber.Text is StringFormatValueWrapper)
				{
					//EAA100AF8AAB4011A63FFFF8DA7B9407:EEF921C4C5A24F1490CD0135B76DEC1B
					var placeholders = new List<object>
					{
						new
						{
							// Each entry pairs an empty placeholder with a value, in the same
							// order as the format arguments: first the translated SMS sentence,
							// looked up by its screen code in the Message scope with the default
							// text as fallback, then the phone number as text.
							PlaceHolder = string.Empty,
							Value = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
							{
								ScreenCode = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.BusinessCardsMessages.SMS.ScreenCode,
								ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
								DefaultValue = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.BusinessCardsMessages.SMS.DefaultValue
							}.Value
						},
						new
						{
							PlaceHolder = string.Empty,
							Value = this.Model.Card.Value.PhoneNumber.HasValue ? this.Model.Card.Value.PhoneNumber.Value.ToString() : string.Empty
						}
					};
					// The two entries are serialized to JSON in a form fit for an HTML attribute
					// and stored as data-sentencevalues on the span.
					this._spnPhoneNumber.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(placeholders);
				}
			}
		}
		//B7F7CD142E0047E8A38C9B9B07D421AD:33A6AE8FBA1C425DADF7BBB30D11C8BA
		public virtual void InitializeContactPhonebr1Element()
		{
			if (this._divContactPhoneBrkbr1 == null)
			{
				// The line break follows the phone span inside the phone div and is hidden along
				// with it.
				this._divContactPhoneBrkbr1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null)
				{
					Controller = this, 
				};
				this._divContactPhoneBrkbr1.Controller = this;
				this._divContactPhoneBrkbr1.Id = "divContactPhone_brkbr1";
				this._divContactPhoneBrkbr1.ParentElement = this._divContactPhone;
			}
		}
		//6514DC37BDE4459BA6C3624698042F90:FB92919E705048AF887D14FA6E31BA8C
		public virtual void InitializeContactFaxElement()
		{
			if (this._divContactFax == null)
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
				{
					Controller = this, 
				};
				result.Controller = this;
				result.Id = "divContactFax";
				// The fax block is shown only when FaxNumber has a value; nothing else about the
				// card is checked.
				result.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>((() => 
				{
					//58D7EEE89C8A431DAC1074CB4206DBDD:58D7EEE89C8A431DAC1074CB4206DBDD
					//2607208E60044B1487704763AB9D81B9:2607208E60044B1487704763AB9D81B9
					return this.Model.Card.Value.FaxNumber.HasValue;
				}));
				result.ParentElement = this._tblSupplierContactTableTrSupplierContactsTdSupplierContacts;
				// As with the phone div, storing the field before the children are built lets the
				// fax span and its line break take it as their parent.
				this._divContactFax = result;
				this._divContactFax.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeFaxNumberElement();
				this._divContactFax.ChildElements.Add(this._spnFaxNumber);
				this.InitializeContactFaxbr1Element();
				this._divContactFax.ChildElements.Add(this._divContactFaxBrkbr1);
			}
		}
		#endregion
	}
}

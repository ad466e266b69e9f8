//WARNING! This namespace(s) will be generated again and all modifications will lost!
#pragma warning disable 108
#pragma warning disable 1591
namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Controllers.Generated
{
	public abstract partial class CompanyBusinessCardsControllerGenerated:Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.CompanyBusinessCardsModel>
	{
		/// <summary>
		/// Copies the init response into the model's tree nodes for three fields: card, card type
		/// and card location. A field is copied only when the response carries a value for it, so a
		/// missing field leaves the model's current value in place rather than clearing it. After
		/// each copy, OriginalValue is set to the new Value, so the node starts with no difference
		/// from its baseline. OnAfterFillModel runs only after all three copies are done.
		/// </summary>
		protected virtual void  FillModel(Fenlalio.CommonLibrary.Services.Contracts.Businesscards.InitCompanyBusinessCardsModelResponseMessage  resp)
		{
			// The card is not assigned directly. Transform receives both the model's current card
			// and the response card and returns the value that is stored.
			if (((Fenlalio.CommonLibrary.Services.Contracts.Businesscards.Generated.InitCompanyBusinessCardsModelResponseMessageGenerated) resp).Card!=null)
			{
				((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.BusinessCardModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.Card).Value = Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.BusinesscardsModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.BusinessCardModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) this.Model.Card).Value, ((Fenlalio.CommonLibrary.Services.Contracts.Businesscards.Generated.InitCompanyBusinessCardsModelResponseMessageGenerated) resp).Card);
				((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.BusinessCardModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) this.Model.Card).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.BusinessCardModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) this.Model.Card).Value;
			}
			// Only a non-null card type is copied; it is stored as the nullable value and becomes
			// its own baseline.
			if (((Fenlalio.CommonLibrary.Services.Contracts.Businesscards.Generated.InitCompanyBusinessCardsModelResponseMessageGenerated) resp).CardType.HasValue)
			{
				((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) this.Model.CardType).Value = ((Fenlalio.CommonLibrary.Services.Contracts.Businesscards.Generated.InitCompanyBusinessCardsModelResponseMessageGenerated) resp).CardType;
				((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) this.Model.CardType).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) this.Model.CardType).Value;
			}
			// Same rule for card location: a null location in the response keeps the existing node
			// value and baseline.
			if (((Fenlalio.CommonLibrary.Services.Contracts.Businesscards.Generated.InitCompanyBusinessCardsModelResponseMessageGenerated) resp).CardLocation.HasValue)
			{
				((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardLocationDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) this.Model.CardLocation).Value = ((Fenlalio.CommonLibrary.Services.Contracts.Businesscards.Generated.InitCompanyBusinessCardsModelResponseMessageGenerated) resp).CardLocation;
				((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardLocationDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) this.Model.CardLocation).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardLocationDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) this.Model.CardLocation).Value;
			}
			// Runs last, so an override sees the card, type and location as already filled from
			// this response.
			OnAfterFillModel();
		}
		
		
		
		/// <summary>
		/// Empty virtual hook for adding data to the init request; here the request is left exactly
		/// as it was passed in.
		/// </summary>
		protected virtual void  FillInitModelRequestMessage(Fenlalio.CommonLibrary.Services.Contracts.Businesscards.InitCompanyBusinessCardsModelRequestMessage  req)
		{
		}
		
		/// <summary>
		/// Dereferences the model's card value and its IsActive node, so both must be set or this
		/// throws.
		/// </summary>
		private System.Nullable<bool>  IsCardActive()
		{
			// object.Equals on the boxed nullable returns false for a null IsActive, so the result
			// is false, never null, despite the nullable return type.
			return new System.Nullable<bool>(object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.BusinessCardModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.Card).Value.IsActive).Value,true));
		}
		
		/// <summary>
		/// A condition that always evaluates false; ConstantFalse2, ConstantFalse3 and
		/// ConstantFalse4 return the same fixed value.
		/// </summary>
		private static bool  ConstantFalse1()
		{
			return false;
		}
		
		


		/// <summary>
		/// True only when IsActive is exactly false. A null IsActive makes both this and
		/// IsCardActive return false at the same time.
		/// </summary>
		private System.Nullable<bool>  IsCardInactive()
		{
			return new System.Nullable<bool>(object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.BusinessCardModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.Card).Value.IsActive).Value,false));
		}
		
		private static bool  ConstantFalse2()
		{
			return false;
		}
		

		
		private static bool  ConstantFalse3()
		{
			return false;
		}
		
		
		
		
		/// <summary>
		/// Compares the card's membership-state node with Member. A null state gives false, and
		/// Card.Value must not be null.
		/// </summary>
		private System.Nullable<bool>  IsMembershipActive()
		{
			return new System.Nullable<bool>(object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.BusinessCardModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.Card).Value.MembershipState).Value,Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract.Member));
		}

		/// <summary>
		/// Same comparison against Pending. Member, Pending and null each make at most one of these
		/// two methods true.
		/// </summary>
		private System.Nullable<bool>  IsMembershipInAdmission()
		{
			return new System.Nullable<bool>(object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.BusinessCardModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.Card).Value.MembershipState).Value,Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract.Pending));
		}
		

		
		
		
		/// <summary>
		/// Requires a fiscal-year revenue value and a card type of Standard, Gov or ANCP. Example:
		/// revenue 1000 with type Gov gives true; revenue null with type Standard gives false;
		/// revenue set but card type null gives false. The &amp;&amp; short-circuits, so card type
		/// is read only when revenue has a value.
		/// </summary>
		private System.Nullable<bool>  HasRevenueForCardType()
		{
			// The card type here is read from the model's own CardType node, not from a field
			// inside the card.
			return new System.Nullable<bool>(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<decimal>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.BusinessCardModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.Card).Value.FiscalYearRevenue).HasValue && (object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.CardType).Value,Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract.Standard) || object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.CardType).Value,Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract.Gov) || object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.CardType).Value,Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract.ANCP)));
		}
		
		/// <summary>
		/// True only when the card's service is Simple and the model's card type is Standard. A
		/// null service stops at HasValue, and a null card type fails the last comparison.
		/// </summary>
		private System.Nullable<bool>  IsSpCommerceCard()
		{
			return new System.Nullable<bool>(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.ServiceEnumDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.BusinessCardModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.Card).Value.Service).HasValue && object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.ServiceEnumDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.BusinessCardModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.Card).Value.Service).Value,Fenlalio.CommonLibrary.Services.Contracts.Common.ServiceEnumDataContract.Simple) && object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.CardType).Value,Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract.Standard));
		}
		
		/// <summary>
		/// Evaluates exactly the same expression as IsSpCommerceCard, so the two always return the
		/// same value for the same model state.
		/// </summary>
		private System.Nullable<bool>  IsMktCommerceCard()
		{
			return new System.Nullable<bool>(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.ServiceEnumDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.BusinessCardModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.Card).Value.Service).HasValue && object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.ServiceEnumDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.BusinessCardModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.Card).Value.Service).Value,Fenlalio.CommonLibrary.Services.Contracts.Common.ServiceEnumDataContract.Simple) && object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.CardType).Value,Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract.Standard));
		}
		
		/// <summary>
		/// Fixed false, the same as the other ConstantFalse methods.
		/// </summary>
		private static bool  ConstantFalse4()
		{
			return false;
		}

		/// <summary>
		/// True when the card's service is Simple, whatever the card type is. So whenever
		/// IsSpCommerceCard is true, this is true too.
		/// </summary>
		private System.Nullable<bool>  IsSpService()
		{
			return new System.Nullable<bool>(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.ServiceEnumDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.BusinessCardModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.Card).Value.Service).HasValue && object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.ServiceEnumDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.BusinessCardModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.Card).Value.Service).Value,Fenlalio.CommonLibrary.Services.Contracts.Common.ServiceEnumDataContract.Simple));
		}

		/// <summary>
		/// Same test as IsSpService, so the two never differ.
		/// </summary>
		private System.Nullable<bool>  IsMktService()
		{
			return new System.Nullable<bool>(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.ServiceEnumDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.BusinessCardModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.Card).Value.Service).HasValue && object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.ServiceEnumDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.BusinessCardModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.Card).Value.Service).Value,Fenlalio.CommonLibrary.Services.Contracts.Common.ServiceEnumDataContract.Simple));
		}
	}
}

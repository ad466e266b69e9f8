/*
 * Converts currency reference data between the MVC tree model and the service data contracts, in
 * both directions. TransformToCreate and TransformToUpdate build a new create or update contract
 * from a CurrencyRefDataModel. They copy only the value nodes that hold a value and turn localized
 * string nodes into multi-language value collections. Their overloads that take a NodeBase walk
 * its child nodes and call the single-model overload for each one. Transform goes the other way:
 * it fills a given or new model from a CurrencyRefDataDataContract, records each copied scalar as
 * the node's original value, and then fills audit data through ModelAdapterHelper.
 */
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Common;
using System;
using Fenlalio.CommonLibrary;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
	/// <summary>
	/// Adaptador para vários métodos de transformação de dados.
	/// </summary>
	public static partial class CoreModelsAdapter
	{
		#region Transform to DataContractCreate

		/// <summary>
		/// Transforma o modelo em um contrato de criação.
		/// </summary>
		/// <param name="model">Modelo a ser transformado.</param>
		/// <returns>Contrato de criação preenchido.</returns>
		public static Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataCreateDataContract
			TransformToCreate(CurrencyRefDataModel model)
		{
			// Starts as null, so a null model makes the method return null rather than an empty
			// contract.
			Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataCreateDataContract
				dataContract = null;

			if (model != null)
			{
				dataContract = new Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataCreateDataContract();

				// InternalUID is a plain property, so it is copied whatever its value, unlike the
				// value nodes below.
				if (model != null)
					dataContract.InternalUID = model.InternalUID;

				// Each value node is copied only when the node exists and HasValue is true.
				// Otherwise the contract property keeps whatever the contract's constructor gave
				// it.
				if (model.NumericCode != null && model.NumericCode.HasValue)
					dataContract.NumericCode = model.NumericCode.Value;
				if (model.NumberOfDecimalDigits != null && model.NumberOfDecimalDigits.HasValue)
					dataContract.NumberOfDecimalDigits = model.NumberOfDecimalDigits.Value;
				if (model.IsRepeated != null && model.IsRepeated.HasValue)
					dataContract.IsRepeated = model.IsRepeated.Value;
				// The collection is created only when the node has values. Each
				// LocalizedStringValueNode returned by GetAllValues becomes one Language/Value
				// pair, so two returned nodes give a collection of two entries.
				if (model.Description != null && model.Description.HasValue)
				{
					dataContract.Description = new MultiLanguageDataContractValueCollection<string>();
					foreach (LocalizedStringValueNode childNode in model.Description.GetAllValues())
						dataContract.Description.Add(new MultiLanguageDataContractValue<string>() 
						{
							Language = childNode.Language,
							Value = childNode.Value
						});
				}
				if (model.Code != null && model.Code.HasValue)
					dataContract.Code = model.Code.Value;
				// Here the node's Value is itself nullable and is unwrapped once more to reach the
				// underlying value that the contract receives.
				if (model.IsActive != null && model.IsActive.HasValue)
					dataContract.IsActive = model.IsActive.Value.Value;
				if (model.HtmlCode != null && model.HtmlCode.HasValue)
				{
					// Built the same way as Description: one Language/Value entry per localized
					// node.
					dataContract.HtmlCode = new MultiLanguageDataContractValueCollection<string>();
					foreach (LocalizedStringValueNode childNode in model.HtmlCode.GetAllValues())
						dataContract.HtmlCode.Add(new MultiLanguageDataContractValue<string>() 
						{
							Language = childNode.Language,
							Value = childNode.Value
						});
				}
				if (model.Version != null && model.Version.HasValue)
					dataContract.Version = model.Version.Value;
				if (model.Norm != null && model.Norm.HasValue)
					dataContract.Norm = model.Norm.Value;
				if (model.Resources != null && model.Resources.HasValue)
				{
					// Same per-language copy as Description and HtmlCode.
					dataContract.Resources = new MultiLanguageDataContractValueCollection<string>();
					foreach (LocalizedStringValueNode childNode in model.Resources.GetAllValues())
						dataContract.Resources.Add(new MultiLanguageDataContractValue<string>() 
						{
							Language = childNode.Language,
							Value = childNode.Value
						});
				}
				if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
					dataContract.DefaultLanguage = model.DefaultLanguage.Value;
			}

			return dataContract;
		}

		/// <summary>
		/// Transforma o modelo em um contrato de criação.
		/// </summary>
		/// <param name="models">Modelos a serem transformados.</param>
		/// <returns>Contrato de criação preenchido.</returns>
		public static CustomListDataContract
			<Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataCreateDataContract>
			TransformToCreate(NodeBase<CurrencyRefDataModelValueNode> models)
		{
			// Stays null when there is nothing to convert, so callers get null rather than an
			// empty list.
			CustomListDataContract
				<Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataCreateDataContract>
				dataContract = null;

			// A null node or one with no children skips the loop entirely.
			if (models != null && models.HasChildNodes)
			{
				dataContract = new CustomListDataContract
					<Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataCreateDataContract>();
				dataContract.Items = new CommonLibrary.Collections.CustomList
					<Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataCreateDataContract>();
				// Each child's Value goes through the single-model overload in child order. A
				// child whose Value is null adds a null entry, so list positions still match the
				// child nodes.
				foreach(CurrencyRefDataModelValueNode modelChildNode in models.ChildNodes)
					dataContract.Items.Add(CoreModelsAdapter.TransformToCreate(modelChildNode.Value));
			}

			return dataContract;
		}

		#endregion

		#region Transform to DataContractUpdate

		/// <summary>
		/// Transforma o modelo em um contrato de atualização.
		/// </summary>
		/// <param name="model">Modelo a ser transformado.</param>
		/// <returns>Contrato de atualização preenchido.</returns>
		public static Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataUpdateDataContract
			TransformToUpdate(CurrencyRefDataModel model)
		{
			// Null unless a model is given, the same as in the create direction.
			Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataUpdateDataContract
				dataContract = null;

			if (model != null)
			{
				// Follows the same field-by-field rules as TransformToCreate, producing the update
				// contract type instead.
				dataContract = new Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataUpdateDataContract();

				if (model != null)
					dataContract.InternalUID = model.InternalUID;

				if (model.NumericCode != null && model.NumericCode.HasValue)
					dataContract.NumericCode = model.NumericCode.Value;
				if (model.NumberOfDecimalDigits != null && model.NumberOfDecimalDigits.HasValue)
					dataContract.NumberOfDecimalDigits = model.NumberOfDecimalDigits.Value;
				if (model.IsRepeated != null && model.IsRepeated.HasValue)
					dataContract.IsRepeated = model.IsRepeated.Value;
				if (model.Description != null && model.Description.HasValue)
				{
					dataContract.Description = new MultiLanguageDataContractValueCollection<string>();
					foreach (LocalizedStringValueNode childNode in model.Description.GetAllValues())
						dataContract.Description.Add(new MultiLanguageDataContractValue<string>() 
						{
							Language = childNode.Language,
							Value = childNode.Value
						});
				}
				if (model.Code != null && model.Code.HasValue)
					dataContract.Code = model.Code.Value;
				// The double Value unwraps the nullable held by the node, as in the create path.
				if (model.IsActive != null && model.IsActive.HasValue)
					dataContract.IsActive = model.IsActive.Value.Value;
				if (model.HtmlCode != null && model.HtmlCode.HasValue)
				{
					// One Language/Value entry is added per localized node returned by
					// GetAllValues.
					dataContract.HtmlCode = new MultiLanguageDataContractValueCollection<string>();
					foreach (LocalizedStringValueNode childNode in model.HtmlCode.GetAllValues())
						dataContract.HtmlCode.Add(new MultiLanguageDataContractValue<string>() 
						{
							Language = childNode.Language,
							Value = childNode.Value
						});
				}
				if (model.Version != null && model.Version.HasValue)
					dataContract.Version = model.Version.Value;
				if (model.Norm != null && model.Norm.HasValue)
					dataContract.Norm = model.Norm.Value;
				if (model.Resources != null && model.Resources.HasValue)
				{
					dataContract.Resources = new MultiLanguageDataContractValueCollection<string>();
					foreach (LocalizedStringValueNode childNode in model.Resources.GetAllValues())
						dataContract.Resources.Add(new MultiLanguageDataContractValue<string>() 
						{
							Language = childNode.Language,
							Value = childNode.Value
						});
				}
				if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
					dataContract.DefaultLanguage = model.DefaultLanguage.Value;
			}

			return dataContract;
		}

		/// <summary>
		/// Transforma o modelo em um contrato de atualização.
		/// </summary>
		/// <param name="models">Modelos  a serem transformados.</param>
		/// <returns>Contrato de atualização preenchido.</returns>
		public static CustomListDataContract
			<Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataUpdateDataContract>
			TransformToUpdate(NodeBase<CurrencyRefDataModelValueNode> models)
		{
			// Null results and positional alignment follow the same rules as the create list
			// overload.
			CustomListDataContract
				<Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataUpdateDataContract>
				dataContract = null;

			if (models != null && models.HasChildNodes)
			{
				dataContract = new CustomListDataContract
					<Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataUpdateDataContract>();
				dataContract.Items = new CommonLibrary.Collections.CustomList
					<Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataUpdateDataContract>();
				// Each child is converted by the single-model update overload and added in order.
				foreach(CurrencyRefDataModelValueNode modelChildNode in models.ChildNodes)
					dataContract.Items.Add(CoreModelsAdapter.TransformToUpdate(modelChildNode.Value));
			}

			return dataContract;
		}

		#endregion

		#region Transform to Model

		/// <summary>
		/// Transforma o contrato de dados no modelo.
		/// </summary>
		/// <param name="model">Modelo</param>
		/// <param name="dc">Contrato de dados que será transformado</param>
		/// <returns>Modelo</returns>
		public static CurrencyRefDataModel Transform(CurrencyRefDataModel model, 
			CurrencyRefDataDataContract dc)
		{
			// When dc is null nothing is touched and the model passed in is returned unchanged,
			// even if that model is null.
			if (dc != null)
			{
				// Callers can pass null to build a fresh model, or pass an existing one to refill
				// it in place.
				if (model == null)
					model = new CurrencyRefDataModel();

				model.InternalUID = dc.InternalUID;
				// Value is set first and OriginalValue then reads it back, so the two match and
				// the field starts out unchanged. For example, a contract NumericCode of 978
				// leaves both at 978. Reversing the two lines would store the old value as the
				// original.
				model.NumericCode.Value = dc.NumericCode;
				model.NumericCode.OriginalValue = model.NumericCode.Value;
				// Copied only when the contract holds a value, so a reused model keeps its
				// previous digits when the contract has none.
				if (dc.NumberOfDecimalDigits.HasValue)
				{
					model.NumberOfDecimalDigits.Value = dc.NumberOfDecimalDigits;
					model.NumberOfDecimalDigits.OriginalValue = model.NumberOfDecimalDigits.Value;
				}
				// The same guard applies to IsRepeated, Version and Norm: a null in the contract
				// leaves the model's current value and original value as they were.
				if (dc.IsRepeated != null)
				{
					model.IsRepeated.Value = dc.IsRepeated;
					model.IsRepeated.OriginalValue = model.IsRepeated.Value;
				}
				// Each language is written through SetValueFromCulture. Cultures already on the
				// model but absent from the contract are not removed by this loop, and localized
				// fields get no OriginalValue.
				if (dc.Description != null)
					foreach (MultiLanguageDataContractValue<string> childDataContract in dc.Description)
						model.Description.SetValueFromCulture
							(childDataContract.Language, childDataContract.Value);
				// Code, IsActive, DefaultLanguage and NumericCode are copied without a null test,
				// so whatever the contract holds overwrites the model.
				model.Code.Value = dc.Code;
				model.Code.OriginalValue = model.Code.Value;
				model.IsActive.Value = dc.IsActive;
				model.IsActive.OriginalValue = model.IsActive.Value;
				if (dc.HtmlCode != null)
					foreach (MultiLanguageDataContractValue<string> childDataContract in dc.HtmlCode)
						model.HtmlCode.SetValueFromCulture
							(childDataContract.Language, childDataContract.Value);
				if(dc.Version != null)
				{
					model.Version.Value = dc.Version;
					model.Version.OriginalValue = model.Version.Value;
				}
				if(dc.Norm != null)
				{
					model.Norm.Value = dc.Norm;
					model.Norm.OriginalValue = model.Norm.Value;
				}
				if (dc.Resources != null)
					foreach (MultiLanguageDataContractValue<string> childDataContract in dc.Resources)
						model.Resources.SetValueFromCulture
							(childDataContract.Language, childDataContract.Value);
				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

				// Audit data is filled after all field values, using the same contract.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			// Returns either the refilled instance the caller passed in or the one created above.
			return model;
		}

		#endregion
	}
}

/*
 * Converts industrial classification reference-data MVC models into service create and update data
 * contracts, either one model at a time or for every child of a tree node. Each single-model
 * method copies a field only when the model's value node is non-null and reports HasValue, so
 * unset fields keep whatever default the contract has. The multi-language fields Description and
 * HtmlCode are rebuilt as new collections of language/value pairs. The list overloads call the
 * single-model overloads once per child, so create and update share the same field mapping and
 * null handling.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core;



namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
	public static partial class CoreModelsAdapter
	{

        /// <summary>
        /// Returns null when model is null. Otherwise it builds a new create contract and copies
        /// each set field across.
        /// </summary>
        public static IndustrialClassificationRefDataCreateDataContract TransformToCreate(IndustrialClassificationRefDataModel model)
        {
            IndustrialClassificationRefDataCreateDataContract result = null;

            if (model != null)
            {
                result = new IndustrialClassificationRefDataCreateDataContract();

              // InternalUID is copied directly with no HasValue test, unlike every other field, so
              // it is always written once the model is non-null.
              if (model != null)
               result.InternalUID=model.InternalUID;

              	if (model.DivisionCode != null && model.DivisionCode.HasValue)
					result.DivisionCode=model.DivisionCode.Value;

              	if (model.GroupCode != null && model.GroupCode.HasValue)
					result.GroupCode=model.GroupCode.Value;

              	if (model.ClassCode != null && model.ClassCode.HasValue)
					result.ClassCode=model.ClassCode.Value;

				if (model.Description != null && model.Description.HasValue)
				{
					// A new collection is built rather than sharing the model's. Each pair from
					// GetAllValues becomes a new contract value with the same Language and Value,
					// so a description held in two languages yields two entries.
					result.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var colVal in model.Description.GetAllValues())
                        result.Description.Add(new MultiLanguageDataContractValue<string>() { Language = colVal.Language, Value = colVal.Value });
				}

              	if (model.Code != null && model.Code.HasValue)
					result.Code=model.Code.Value;

              	if (model.Version != null && model.Version.HasValue)
					result.Version=model.Version.Value;

              	if (model.Norm != null && model.Norm.HasValue)
					result.Norm=model.Norm.Value;

              	// IsActive reads .Value twice, once for the node's Value and again for the Value
              	// of that result, to reach the underlying flag.
              	if (model.IsActive != null && model.IsActive.HasValue)
					result.IsActive= model.IsActive.Value.Value;

				if (model.HtmlCode != null && model.HtmlCode.HasValue)
				{
					// HtmlCode follows the same copy pattern as Description. When HtmlCode has no
					// value, the contract's HtmlCode is left untouched rather than set to an empty
					// collection.
					result.HtmlCode = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var colVal in model.HtmlCode.GetAllValues())
                        result.HtmlCode.Add(new MultiLanguageDataContractValue<string>() { Language = colVal.Language, Value = colVal.Value });
				}

              	if (model.ParentCode != null && model.ParentCode.HasValue)
					result.ParentCode=model.ParentCode.Value;

              	if (model.ParentVersion != null && model.ParentVersion.HasValue)
					result.ParentVersion=model.ParentVersion.Value;

              	if (model.ParentNorm != null && model.ParentNorm.HasValue)
					result.ParentNorm=model.ParentNorm.Value;

              	if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
					result.DefaultLanguage=model.DefaultLanguage.Value;
			}

            return result;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Otherwise it
        /// returns one entry per child, in ChildNodes order. An entry is null when that child's
        /// Value is null, because the single-model overload returns null for it.
        /// </summary>
        public static CustomListDataContract<IndustrialClassificationRefDataCreateDataContract> TransformToCreate(NodeBase<IndustrialClassificationRefDataModelValueNode> models)
        {
            CustomListDataContract<IndustrialClassificationRefDataCreateDataContract> list = null;

            if (models != null && models.HasChildNodes)
            {
                list = new  CustomListDataContract<IndustrialClassificationRefDataCreateDataContract>();
                list.Items = new CustomList<IndustrialClassificationRefDataCreateDataContract>();
                // The foreach casts each child to IndustrialClassificationRefDataModelValueNode,
                // so a child of any other type raises InvalidCastException.
                foreach (IndustrialClassificationRefDataModelValueNode item in models.ChildNodes)
                {
                    list.Items.Add(TransformToCreate(item.Value));
                }
            }
            return list;
        }
		/// <summary>
		/// Performs the same field-by-field mapping as the create overload, including the direct
		/// InternalUID copy and the double unwrap of IsActive, but fills an update contract.
		/// </summary>
		public static IndustrialClassificationRefDataUpdateDataContract TransformToUpdate(IndustrialClassificationRefDataModel model)
        {
            IndustrialClassificationRefDataUpdateDataContract result = null;

            if (model != null)
            {
                result = new IndustrialClassificationRefDataUpdateDataContract();

              if (model != null)
               result.InternalUID=model.InternalUID;

              	if (model.DivisionCode != null && model.DivisionCode.HasValue)
					result.DivisionCode=model.DivisionCode.Value;

              	if (model.GroupCode != null && model.GroupCode.HasValue)
					result.GroupCode=model.GroupCode.Value;

              	if (model.ClassCode != null && model.ClassCode.HasValue)
					result.ClassCode=model.ClassCode.Value;

				if (model.Description != null && model.Description.HasValue)
				{
					// Description is copied pair by pair into a fresh collection, exactly as in
					// the create path.
					result.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var colVal in model.Description.GetAllValues())
                        result.Description.Add(new MultiLanguageDataContractValue<string>() { Language = colVal.Language, Value = colVal.Value });
				}

              	if (model.Code != null && model.Code.HasValue)
					result.Code=model.Code.Value;

              	if (model.Version != null && model.Version.HasValue)
					result.Version=model.Version.Value;

              	if (model.Norm != null && model.Norm.HasValue)
					result.Norm=model.Norm.Value;

              	if (model.IsActive != null && model.IsActive.HasValue)
					result.IsActive= model.IsActive.Value.Value;

				if (model.HtmlCode != null && model.HtmlCode.HasValue)
				{
					result.HtmlCode = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var colVal in model.HtmlCode.GetAllValues())
                        result.HtmlCode.Add(new MultiLanguageDataContractValue<string>() { Language = colVal.Language, Value = colVal.Value });
				}

              	if (model.ParentCode != null && model.ParentCode.HasValue)
					result.ParentCode=model.ParentCode.Value;

              	if (model.ParentVersion != null && model.ParentVersion.HasValue)
					result.ParentVersion=model.ParentVersion.Value;

              	if (model.ParentNorm != null && model.ParentNorm.HasValue)
					result.ParentNorm=model.ParentNorm.Value;

              	if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
					result.DefaultLanguage=model.DefaultLanguage.Value;
			}

            return result;
        }

        /// <summary>
        /// Has the same null rules as the create list overload. A null or childless node gives
        /// null, and each child gives one update contract or null, in ChildNodes order.
        /// </summary>
        public static CustomListDataContract<IndustrialClassificationRefDataUpdateDataContract> TransformToUpdate(NodeBase<IndustrialClassificationRefDataModelValueNode> models)
        {
            CustomListDataContract<IndustrialClassificationRefDataUpdateDataContract> list = null;

            if (models != null && models.HasChildNodes)
            {
                list = new  CustomListDataContract<IndustrialClassificationRefDataUpdateDataContract>();
                list.Items = new CustomList<IndustrialClassificationRefDataUpdateDataContract>();
                foreach (IndustrialClassificationRefDataModelValueNode item in models.ChildNodes)
                {
                    // Each child's Value goes through the single-model TransformToUpdate, so any
                    // change to the field mapping there applies here too.
                    list.Items.Add(TransformToUpdate(item.Value));
                }
            }
            return list;
        }
	}
}

/*
 * Turns a commercial-term reference-data model into the contract used to create that record,
 * either for one model or for each child of a tree node. The single-model overload copies each
 * field only when the model's wrapper for it is non-null and reports a value. Multi-language
 * fields are rebuilt as new contract collections with one language/value pair per entry. The list
 * overload calls the single-model overload once for each child node and gathers the results in
 * child order.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core;


namespace Fenlalio.ReferenceData.Mvc.Core.Models {
    public static partial class CoreModelsAdapter {
        
            
    #region CommercialTermRefDataCreateDataContractGenerated

    /// <summary>
    /// Transform a single Model into a single Create Data Contract
    /// </summary>
    /// <param name="model">Model</param>
    /// <returns>Create Data Contract</returns>

    public static CommercialTermRefDataCreateDataContract TransformToCreate(CommercialTermRefDataModel model)
{
	// The result stays null when the model is null, so callers get null rather than an empty
	// contract and must check for it.
	CommercialTermRefDataCreateDataContract o = null;
	                                    
	if (model != null)
	{
	    // Any field skipped below keeps whatever default the new contract gives it, so a create
	    // request only carries the values the model actually holds.
	    o = new CommercialTermRefDataCreateDataContract();

        
            
        
            
        
            
        
            
        
            
        // InternalUID has no HasValue test and is copied whenever the model exists, so the
        // contract always carries the model's identifier, even an unset one.
        if (model != null)
        {
            
                    o.InternalUID = model.InternalUID;
            
                
        }
            
        
            
        // The rule for every single-value field: the wrapper must exist and report HasValue before
        // its Value is read. For example, a Class wrapper with no value leaves o.Class at its
        // default instead of reading an empty Value.
        if (model.Class != null && model.Class.HasValue)
        {
            
                       //Single
                    o.Class = model.Class.Value;
            
                
        }
            
        
            
        if (model.Detail != null && model.Detail.HasValue)
        {
            
                       //Single
                    o.Detail = model.Detail.Value;
            
                
        }
            
        
            
        // The freight-stage fields from here to EntryDutiesAndTaxes follow the same guarded copy,
        // and each is judged on its own, so a model can fill any subset of them.
        if (model.LoadToTruck != null && model.LoadToTruck.HasValue)
        {
            
                       //Single
                    o.LoadToTruck = model.LoadToTruck.Value;
            
                
        }
            
        
            
        if (model.ExportDutyPayment != null && model.ExportDutyPayment.HasValue)
        {
            
                       //Single
                    o.ExportDutyPayment = model.ExportDutyPayment.Value;
            
                
        }
            
        
            
        if (model.TransportToExporterPort != null && model.TransportToExporterPort.HasValue)
        {
            
                       //Single
                    o.TransportToExporterPort = model.TransportToExporterPort.Value;
            
                
        }
            
        
            
        if (model.UnloadTruckAtPortOfOrigin != null && model.UnloadTruckAtPortOfOrigin.HasValue)
        {
            
                       //Single
                    o.UnloadTruckAtPortOfOrigin = model.UnloadTruckAtPortOfOrigin.Value;
            
                
        }
            
        
            
        // Only present stages reach the contract, so a missing port-of-origin charge is not copied
        // and never overwrites anything with a model default.
        if (model.LandingChargesAtPortOfOrigin != null && model.LandingChargesAtPortOfOrigin.HasValue)
        {
            
                       //Single
                    o.LandingChargesAtPortOfOrigin = model.LandingChargesAtPortOfOrigin.Value;
            
                
        }
            
        
            
        if (model.TransportToImporterPort != null && model.TransportToImporterPort.HasValue)
        {
            
                       //Single
                    o.TransportToImporterPort = model.TransportToImporterPort.Value;
            
                
        }
            
        
            
        if (model.LandingChargesAtImporterPort != null && model.LandingChargesAtImporterPort.HasValue)
        {
            
                       //Single
                    o.LandingChargesAtImporterPort = model.LandingChargesAtImporterPort.Value;
            
                
        }
            
        
            
        if (model.UnloadToTruckFromImporterPort != null && model.UnloadToTruckFromImporterPort.HasValue)
        {
            
                       //Single
                    o.UnloadToTruckFromImporterPort = model.UnloadToTruckFromImporterPort.Value;
            
                
        }
            
        
            
        if (model.TransportToDestination != null && model.TransportToDestination.HasValue)
        {
            
                       //Single
                    o.TransportToDestination = model.TransportToDestination.Value;
            
                
        }
            
        
            
        if (model.Insurance != null && model.Insurance.HasValue)
        {
            
                       //Single
                    o.Insurance = model.Insurance.Value;
            
                
        }
            
        
            
        if (model.EntryCustomsClearance != null && model.EntryCustomsClearance.HasValue)
        {
            
                       //Single
                    o.EntryCustomsClearance = model.EntryCustomsClearance.Value;
            
                
        }
            
        
            
        // This is the last of the cost and stage fields, and after it the descriptive fields
        // begin.
        if (model.EntryDutiesAndTaxes != null && model.EntryDutiesAndTaxes.HasValue)
        {
            
                       //Single
                    o.EntryDutiesAndTaxes = model.EntryDutiesAndTaxes.Value;
            
                
        }
            
        
            
        // A multi-language field is not assigned directly. When it has a value, a fresh contract
        // collection is built from its entries, and when it has none, o.Description is not set
        // here at all.
        if (model.Description != null && model.Description.HasValue)
        {
            
                        //Collection
			o.Description = new MultiLanguageDataContractValueCollection<System.String>();
			// GetAllValues yields one item per language, and each item becomes exactly one
			// contract entry in the order enumerated. For example, two languages give a collection
			// of two entries.
			foreach (var item in model.Description.GetAllValues())
			{
			    // Only Language and Value are copied into a new contract object, so the contract
			    // does not hold the model's own entry objects.
			    o.Description.Add(new MultiLanguageDataContractValue<System.String>()        
                {                                                                     
                    Language = item.Language,                                         
                    Value = item.Value                                                
                });                                                                   
			}
                                
                
        }
            
        
            
        // Code, Version and Norm below are plain single values, copied under the same
        // exists-and-HasValue guard.
        if (model.Code != null && model.Code.HasValue)
        {
            
                       //Single
                    o.Code = model.Code.Value;
            
                
        }
            
        
            
        if (model.Version != null && model.Version.HasValue)
        {
            
                       //Single
                    o.Version = model.Version.Value;
            
                
        }
            
        
            
        if (model.Norm != null && model.Norm.HasValue)
        {
            
                       //Single
                    o.Norm = model.Norm.Value;
            
                
        }
            
        
            
        // IsActive reads .Value twice: the first read unwraps the model wrapper, and the second
        // reads the inner value held inside it, because the contract property takes that innermost
        // value.
        if (model.IsActive != null && model.IsActive.HasValue)
        {
            
                       //Single
                    o.IsActive = model.IsActive.Value.Value;
            
                
        }
            
        
            
        // HtmlCode is copied the same way as Description, as a new collection with one
        // Language/Value pair per model entry.
        if (model.HtmlCode != null && model.HtmlCode.HasValue)
        {
            
                        //Collection
			o.HtmlCode = new MultiLanguageDataContractValueCollection<System.String>();
			foreach (var item in model.HtmlCode.GetAllValues())
			{
			    o.HtmlCode.Add(new MultiLanguageDataContractValue<System.String>()        
                {                                                                     
                    Language = item.Language,                                         
                    Value = item.Value                                                
                });                                                                   
			}
                                
                
        }
            
        
            
        if (model.Resources != null && model.Resources.HasValue)
        {
            
                        //Collection
			o.Resources = new MultiLanguageDataContractValueCollection<System.String>();
			// Resources also becomes a new contract collection, filled from every language entry
			// the model returns.
			foreach (var item in model.Resources.GetAllValues())
			{
			    o.Resources.Add(new MultiLanguageDataContractValue<System.String>()        
                {                                                                     
                    Language = item.Language,                                         
                    Value = item.Value                                                
                });                                                                   
			}
                                
                
        }
            
        
            
        // DefaultLanguage is a single value, not a per-language collection, so it is copied
        // directly like Code.
        if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
        {
            
                       //Single
                    o.DefaultLanguage = model.DefaultLanguage.Value;
            
                
        }
            
        

    }    
	
	// This returns either null (no model) or a contract filled only with the fields that held
	// values.
	return o;
}    

/// <summary>
/// Transform multiple Models into multiple Create Data Contracts
/// </summary>
/// <param name="models">Models</param>
/// <returns>Create Data Contracts</returns>
public static CustomListDataContract<CommercialTermRefDataCreateDataContract> TransformToCreate(NodeBase<CommercialTermRefDataModelValueNode> models)
{
	// The list result stays null unless there is at least one child to convert.
	CustomListDataContract<CommercialTermRefDataCreateDataContract> o = null;
	
	// A null node and a node with no children both return null, not an empty list, so callers must
	// handle null.
	if (models != null && models.HasChildNodes)
	{
	    o = new CustomListDataContract<CommercialTermRefDataCreateDataContract>();
		// Items is created explicitly, because the contract's Items collection is assigned here
		// before any Add call.
		o.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CommercialTermRefDataCreateDataContract>();
		                                                                               
		// The foreach loop casts each child to CommercialTermRefDataModelValueNode, so a child of
		// another type throws InvalidCastException at run time.
		foreach (CommercialTermRefDataModelValueNode node in models.ChildNodes)                                       
        {                                                                            
			// Each node's Value goes through the single-model overload. A node whose Value is null
			// therefore adds a null entry, keeping the count equal to the child count: three
			// children give three Items.
			o.Items.Add(CoreModelsAdapter.TransformToCreate(node.Value));
		}
	}
	                                                                               
	// This returns null or a list holding one converted contract per child, in the order the
	// children are enumerated.
	return o;
}

#endregion //CommercialTermRefDataCreateDataContractGenerated    
        }
}

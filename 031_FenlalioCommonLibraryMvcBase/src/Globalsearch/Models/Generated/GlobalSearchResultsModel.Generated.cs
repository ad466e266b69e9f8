/*
 * Defines the abstract base for a search results model that holds one Int32 child node for the
 * total result count. It follows the same create, add as child, dirty check and clone pattern as
 * the item model.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated
{
/// <summary>
/// Object model handler (base type)
/// </summary>
[Serializable]
public abstract class GlobalSearchResultsModelGenerated : MVCEntityModelBase
{
	#region Variables
	private Int32ValueNode _totalResults;
	#endregion
		
	#region Properties
	public virtual Int32ValueNode TotalResults
	{
		get { return _totalResults; }
		protected set { _totalResults = value; }
	}
	#endregion
	
	/// <summary>
	/// TotalResults must be non-null; the constructor creates it.
	/// </summary>
	public override bool IsDirty { get {return 	base.IsDirty ||
		 _totalResults.IsDirty; }}
	/// <summary>
	/// Constructor
	/// </summary>
	public GlobalSearchResultsModelGenerated()
	{
		TotalResults = new Int32ValueNode();
		this.AddChildNode(TotalResults);
		Validator = new GlobalSearchResultsModelValidator();
	}
	
	public override object Clone()
	{
		return Clone(false);
	}
	
	public virtual GlobalSearchResultsModel Clone(bool markAsNew)
	{
		GlobalSearchResultsModel clone = new GlobalSearchResultsModel();
		// Only TotalResults and Id are copied. With markAsNew, the Id node is then replaced by a
		// generated one.
		clone.TotalResults.Value = TotalResults.Value;
		clone.Id.Value = Id.Value;
		if (markAsNew)
		{
			clone.MarkNew();
			clone.Id = MVCEntityModelBase.GenerateRandomId();
		}
		return clone;
	}
	
	
}
} // namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated

/*
 * Converts several enum-like value types between tree nodes and flat service list contracts, with
 * one Transform overload per type and direction, picked by the compiler from the generic argument
 * of NodeBase. The two-argument overloads build a NodeBase of value nodes from a
 * CustomListDataContract. They wrap each item in its value node and carry the has-more flag
 * across. The one-argument overloads go the other way, unwrapping each child's nullable value and
 * skipping children that hold none. No state is kept between calls; here
 * CreditPackExpirationPeriod has only the node-to-list overload and BooleanType only the
 * list-to-node overload.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Flattens a node's children into a list contract. A null node, or one with no children,
        /// returns a freshly constructed contract whose Items and HasMoreEntities are not set here,
        /// so they keep whatever the parameterless constructor gives them.
        /// </summary>
        public static CustomListDataContract<CreditPackExpirationPeriodDataContract> Transform(NodeBase<CreditPackExpirationPeriodValueNode> node) {   			
			CustomListDataContract<CreditPackExpirationPeriodDataContract> retVal = new CustomListDataContract<CreditPackExpirationPeriodDataContract>();
			
			// The null test runs before ChildNodesCount is read, so a null node is never
			// dereferenced.
			if (node != null && node.ChildNodesCount > 0)
			{
			
				// Inside the branch the contract is built again and gets a new CustomList, so the
				// Add calls below have a list to write into.
				retVal = new CustomListDataContract<CreditPackExpirationPeriodDataContract>();
				retVal.Items = new Collections.CustomList<CreditPackExpirationPeriodDataContract>();
				// The paging flag is copied unchanged, so a truncated tree stays marked as
				// truncated in the list contract.
				retVal.HasMoreEntities = node.HasMoreChildNodes;
				
				foreach (CreditPackExpirationPeriodValueNode child in node.ChildNodes)
				{
				
					// Children are filtered twice, first by the node's HasValue and then by the
					// nullable payload's HasValue, and only a child that passes both is added. For
					// example, three children where one has no value give two items, and
					// HasMoreEntities is still copied from the node.
					if (child.HasValue) {
						CreditPackExpirationPeriodDataContract? dataItem = child.Value;
						
						if (dataItem.HasValue) {
							// child.Value is read again here and unwrapped with .Value; dataItem
							// is used only for the check above.
							retVal.Items.Add(child.Value.Value);
						}
					
					}
						
				}

			}
			
			return retVal;
		}    			
    
		/// <summary>
		/// Builds a value-node tree from a list contract. With a null or empty source (Count of
		/// zero) the passed node is returned, or a new empty one if it was null. With any items, a
		/// brand new node is returned and the passed node is neither filled nor returned, so
		/// callers must use the return value.
		/// </summary>
		public static NodeBase<ApplicationScopeValueNode> Transform(NodeBase<ApplicationScopeValueNode> list, CustomListDataContract<ApplicationScopeDataContract> enumDcList)
		{
			
			// This makes the result non-null even when both arguments are null.
			if (list == null) {
				list = new NodeBase<ApplicationScopeValueNode>();
			}
			
			if (enumDcList != null && enumDcList.Count > 0) {
			
				// Because the result starts as a new node, it holds only the source items and
				// never children that were already in the passed node.
				list = new NodeBase<ApplicationScopeValueNode>();
				// HasMoreChildNodes mirrors the source's HasMoreEntities so that paging survives
				// the conversion.
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				
				// Each item gets its own value node, visited in Items order. For example, a source
				// of two items with HasMoreEntities true gives a node with two children and
				// HasMoreChildNodes true.
				foreach (ApplicationScopeDataContract enumDc in enumDcList.Items)
				{
				
					list.AddChildNode(new ApplicationScopeValueNode(enumDc));
					
				} //end for .. each
				
			
			}
			
			return list;
			
		}
  		
  		/// <summary>
  		/// Reverses the overload above, following the same steps as the CreditPackExpirationPeriod
  		/// version: a null or childless node gives a bare contract, and otherwise the valued
  		/// children are unwrapped in order.
  		/// </summary>
  		public static CustomListDataContract<ApplicationScopeDataContract> Transform(NodeBase<ApplicationScopeValueNode> node) {   			
			CustomListDataContract<ApplicationScopeDataContract> retVal = new CustomListDataContract<ApplicationScopeDataContract>();
			
			if (node != null && node.ChildNodesCount > 0)
			{
			
				retVal = new CustomListDataContract<ApplicationScopeDataContract>();
				retVal.Items = new Collections.CustomList<ApplicationScopeDataContract>();
				retVal.HasMoreEntities = node.HasMoreChildNodes;
				
				foreach (ApplicationScopeValueNode child in node.ChildNodes)
				{
				
					if (child.HasValue) {
						ApplicationScopeDataContract? dataItem = child.Value;
						
						if (dataItem.HasValue) {
							retVal.Items.Add(child.Value.Value);
						}
					
					}
						
				}

			}
			
			return retVal;
		}    			
    
		/// <summary>
		/// Same list-to-node steps as the ApplicationScope overload, for the workspace filtering
		/// type; when the source has items, the caller's node is replaced rather than filled.
		/// </summary>
		public static NodeBase<OpportunityDossierWorkspaceFilteringValueNode> Transform(NodeBase<OpportunityDossierWorkspaceFilteringValueNode> list, CustomListDataContract<OpportunityDossierWorkspaceFilteringDataContract> enumDcList)
		{
			
			if (list == null) {
				list = new NodeBase<OpportunityDossierWorkspaceFilteringValueNode>();
			}
			
			// An empty source leaves the result as the passed node, or the new empty node created
			// just above.
			if (enumDcList != null && enumDcList.Count > 0) {
			
				list = new NodeBase<OpportunityDossierWorkspaceFilteringValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				
				foreach (OpportunityDossierWorkspaceFilteringDataContract enumDc in enumDcList.Items)
				{
				
					list.AddChildNode(new OpportunityDossierWorkspaceFilteringValueNode(enumDc));
					
				} //end for .. each
				
			
			}
			
			return list;
			
		}
  		
  		/// <summary>
  		/// Node-to-list for the workspace filtering type; children without a value are dropped, so
  		/// Items can be shorter than ChildNodesCount.
  		/// </summary>
  		public static CustomListDataContract<OpportunityDossierWorkspaceFilteringDataContract> Transform(NodeBase<OpportunityDossierWorkspaceFilteringValueNode> node) {   			
			CustomListDataContract<OpportunityDossierWorkspaceFilteringDataContract> retVal = new CustomListDataContract<OpportunityDossierWorkspaceFilteringDataContract>();
			
			if (node != null && node.ChildNodesCount > 0)
			{
			
				retVal = new CustomListDataContract<OpportunityDossierWorkspaceFilteringDataContract>();
				retVal.Items = new Collections.CustomList<OpportunityDossierWorkspaceFilteringDataContract>();
				retVal.HasMoreEntities = node.HasMoreChildNodes;
				
				foreach (OpportunityDossierWorkspaceFilteringValueNode child in node.ChildNodes)
				{
				
					// The payload is a Nullable, so both this check and the HasValue check below
					// must pass before the value can be unwrapped without throwing.
					if (child.HasValue) {
						OpportunityDossierWorkspaceFilteringDataContract? dataItem = child.Value;
						
						if (dataItem.HasValue) {
							retVal.Items.Add(child.Value.Value);
						}
					
					}
						
				}

			}
			
			return retVal;
		}    			
    
		/// <summary>
		/// List-to-node for the question type; each item is wrapped in a
		/// SimpleQuestionnaireQuestionTypeValueNode and the has-more flag is copied across.
		/// </summary>
		public static NodeBase<SimpleQuestionnaireQuestionTypeValueNode> Transform(NodeBase<SimpleQuestionnaireQuestionTypeValueNode> list, CustomListDataContract<SimpleQuestionnaireQuestionTypeDataContract> enumDcList)
		{
			
			if (list == null) {
				list = new NodeBase<SimpleQuestionnaireQuestionTypeValueNode>();
			}
			
			if (enumDcList != null && enumDcList.Count > 0) {
			
				// Only the new node gets the flag and the children, so anything set on the passed
				// list is lost once the source has items.
				list = new NodeBase<SimpleQuestionnaireQuestionTypeValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				
				foreach (SimpleQuestionnaireQuestionTypeDataContract enumDc in enumDcList.Items)
				{
				
					list.AddChildNode(new SimpleQuestionnaireQuestionTypeValueNode(enumDc));
					
				} //end for .. each
				
			
			}
			
			return list;
			
		}
  		
  		/// <summary>
  		/// Node-to-list for the question type; a null node yields an empty contract instead of
  		/// null, so callers need no null check on the result.
  		/// </summary>
  		public static CustomListDataContract<SimpleQuestionnaireQuestionTypeDataContract> Transform(NodeBase<SimpleQuestionnaireQuestionTypeValueNode> node) {   			
			CustomListDataContract<SimpleQuestionnaireQuestionTypeDataContract> retVal = new CustomListDataContract<SimpleQuestionnaireQuestionTypeDataContract>();
			
			if (node != null && node.ChildNodesCount > 0)
			{
			
				retVal = new CustomListDataContract<SimpleQuestionnaireQuestionTypeDataContract>();
				retVal.Items = new Collections.CustomList<SimpleQuestionnaireQuestionTypeDataContract>();
				retVal.HasMoreEntities = node.HasMoreChildNodes;
				
				foreach (SimpleQuestionnaireQuestionTypeValueNode child in node.ChildNodes)
				{
				
					// Valueless children are skipped without error, so a tree of only empty nodes
					// gives a contract with an empty Items list.
					if (child.HasValue) {
						SimpleQuestionnaireQuestionTypeDataContract? dataItem = child.Value;
						
						if (dataItem.HasValue) {
							retVal.Items.Add(child.Value.Value);
						}
					
					}
						
				}

			}
			
			return retVal;
		}    			
    
		/// <summary>
		/// List-to-node for the signature types, working the same way as the other two-argument
		/// overloads.
		/// </summary>
		public static NodeBase<SignatureTypesValueNode> Transform(NodeBase<SignatureTypesValueNode> list, CustomListDataContract<SignatureTypesDataContract> enumDcList)
		{
			
			if (list == null) {
				list = new NodeBase<SignatureTypesValueNode>();
			}
			
			// Count decides the branch, but the loop reads Items, so both describe the same source
			// entries.
			if (enumDcList != null && enumDcList.Count > 0) {
			
				list = new NodeBase<SignatureTypesValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				
				foreach (SignatureTypesDataContract enumDc in enumDcList.Items)
				{
				
					list.AddChildNode(new SignatureTypesValueNode(enumDc));
					
				} //end for .. each
				
			
			}
			
			return list;
			
		}
  		
  		/// <summary>
  		/// Node-to-list for the signature types; the item order follows the enumeration order of
  		/// ChildNodes.
  		/// </summary>
  		public static CustomListDataContract<SignatureTypesDataContract> Transform(NodeBase<SignatureTypesValueNode> node) {   			
			CustomListDataContract<SignatureTypesDataContract> retVal = new CustomListDataContract<SignatureTypesDataContract>();
			
			if (node != null && node.ChildNodesCount > 0)
			{
			
				retVal = new CustomListDataContract<SignatureTypesDataContract>();
				retVal.Items = new Collections.CustomList<SignatureTypesDataContract>();
				// HasMoreEntities is set only in this branch; for a null or childless node it is
				// never copied.
				retVal.HasMoreEntities = node.HasMoreChildNodes;
				
				foreach (SignatureTypesValueNode child in node.ChildNodes)
				{
				
					if (child.HasValue) {
						SignatureTypesDataContract? dataItem = child.Value;
						
						if (dataItem.HasValue) {
							retVal.Items.Add(child.Value.Value);
						}
					
					}
						
				}

			}
			
			return retVal;
		}    			
    
		/// <summary>
		/// List-to-node for the event actions; the result is a single level of value nodes directly
		/// under the returned node.
		/// </summary>
		public static NodeBase<EventActionValueNode> Transform(NodeBase<EventActionValueNode> list, CustomListDataContract<EventActionDataContract> enumDcList)
		{
			
			if (list == null) {
				list = new NodeBase<EventActionValueNode>();
			}
			
			if (enumDcList != null && enumDcList.Count > 0) {
			
				// A fresh node is created here even when a non-null list was passed in.
				list = new NodeBase<EventActionValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				
				foreach (EventActionDataContract enumDc in enumDcList.Items)
				{
				
					list.AddChildNode(new EventActionValueNode(enumDc));
					
				} //end for .. each
				
			
			}
			
			return list;
			
		}
  		
  		/// <summary>
  		/// Node-to-list for the event actions, unwrapping each valued child into the contract's
  		/// Items.
  		/// </summary>
  		public static CustomListDataContract<EventActionDataContract> Transform(NodeBase<EventActionValueNode> node) {   			
			CustomListDataContract<EventActionDataContract> retVal = new CustomListDataContract<EventActionDataContract>();
			
			if (node != null && node.ChildNodesCount > 0)
			{
			
				retVal = new CustomListDataContract<EventActionDataContract>();
				retVal.Items = new Collections.CustomList<EventActionDataContract>();
				retVal.HasMoreEntities = node.HasMoreChildNodes;
				
				foreach (EventActionValueNode child in node.ChildNodes)
				{
				
					// The HasValue check on the node comes first so that reading child.Value has a
					// value to return.
					if (child.HasValue) {
						EventActionDataContract? dataItem = child.Value;
						
						if (dataItem.HasValue) {
							retVal.Items.Add(child.Value.Value);
						}
					
					}
						
				}

			}
			
			return retVal;
		}    			
    
		/// <summary>
		/// List-to-node for the login-stage type, with the same null and empty handling as the
		/// overloads above.
		/// </summary>
		public static NodeBase<PreOrPostLoginValueNode> Transform(NodeBase<PreOrPostLoginValueNode> list, CustomListDataContract<PreOrPostLoginDataContract> enumDcList)
		{
			
			if (list == null) {
				list = new NodeBase<PreOrPostLoginValueNode>();
			}
			
			if (enumDcList != null && enumDcList.Count > 0) {
			
				list = new NodeBase<PreOrPostLoginValueNode>();
				// The has-more flag goes on the new node before any children are added.
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				
				foreach (PreOrPostLoginDataContract enumDc in enumDcList.Items)
				{
				
					list.AddChildNode(new PreOrPostLoginValueNode(enumDc));
					
				} //end for .. each
				
			
			}
			
			return list;
			
		}
  		
  		/// <summary>
  		/// Node-to-list for the login-stage type; the source node is only read, never changed.
  		/// </summary>
  		public static CustomListDataContract<PreOrPostLoginDataContract> Transform(NodeBase<PreOrPostLoginValueNode> node) {   			
			CustomListDataContract<PreOrPostLoginDataContract> retVal = new CustomListDataContract<PreOrPostLoginDataContract>();
			
			if (node != null && node.ChildNodesCount > 0)
			{
			
				retVal = new CustomListDataContract<PreOrPostLoginDataContract>();
				retVal.Items = new Collections.CustomList<PreOrPostLoginDataContract>();
				retVal.HasMoreEntities = node.HasMoreChildNodes;
				
				foreach (PreOrPostLoginValueNode child in node.ChildNodes)
				{
				
					// Only children whose value survives both checks reach the result.
					if (child.HasValue) {
						PreOrPostLoginDataContract? dataItem = child.Value;
						
						if (dataItem.HasValue) {
							retVal.Items.Add(child.Value.Value);
						}
					
					}
						
				}

			}
			
			return retVal;
		}    			
    
		/// <summary>
		/// List-to-node for the template sharing type; callers should take the returned node, since
		/// the argument may not be the one that is filled.
		/// </summary>
		public static NodeBase<TemplateSharingTypeValueNode> Transform(NodeBase<TemplateSharingTypeValueNode> list, CustomListDataContract<TemplateSharingTypeDataContract> enumDcList)
		{
			
			if (list == null) {
				list = new NodeBase<TemplateSharingTypeValueNode>();
			}
			
			// With one or more items the returned node is new. For example, an existing node with
			// five children and a source of one item gives a node with one child.
			if (enumDcList != null && enumDcList.Count > 0) {
			
				list = new NodeBase<TemplateSharingTypeValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				
				foreach (TemplateSharingTypeDataContract enumDc in enumDcList.Items)
				{
				
					list.AddChildNode(new TemplateSharingTypeValueNode(enumDc));
					
				} //end for .. each
				
			
			}
			
			return list;
			
		}
  		
  		/// <summary>
  		/// Node-to-list for the template sharing type, copying HasMoreChildNodes into
  		/// HasMoreEntities when there are children.
  		/// </summary>
  		public static CustomListDataContract<TemplateSharingTypeDataContract> Transform(NodeBase<TemplateSharingTypeValueNode> node) {   			
			CustomListDataContract<TemplateSharingTypeDataContract> retVal = new CustomListDataContract<TemplateSharingTypeDataContract>();
			
			if (node != null && node.ChildNodesCount > 0)
			{
			
				retVal = new CustomListDataContract<TemplateSharingTypeDataContract>();
				retVal.Items = new Collections.CustomList<TemplateSharingTypeDataContract>();
				retVal.HasMoreEntities = node.HasMoreChildNodes;
				
				foreach (TemplateSharingTypeValueNode child in node.ChildNodes)
				{
				
					// The two HasValue checks together guard the double .Value unwrap below.
					if (child.HasValue) {
						TemplateSharingTypeDataContract? dataItem = child.Value;
						
						if (dataItem.HasValue) {
							retVal.Items.Add(child.Value.Value);
						}
					
					}
						
				}

			}
			
			return retVal;
		}    			
    
		/// <summary>
		/// List-to-node for the sample submission type; each item becomes one child value node in
		/// source order.
		/// </summary>
		public static NodeBase<WhenWillSampleSubmissionBeRequiredEnumValueNode> Transform(NodeBase<WhenWillSampleSubmissionBeRequiredEnumValueNode> list, CustomListDataContract<WhenWillSampleSubmissionBeRequiredEnumDataContract> enumDcList)
		{
			
			if (list == null) {
				list = new NodeBase<WhenWillSampleSubmissionBeRequiredEnumValueNode>();
			}
			
			if (enumDcList != null && enumDcList.Count > 0) {
			
				// The passed node is discarded from here on in favour of a fresh one.
				list = new NodeBase<WhenWillSampleSubmissionBeRequiredEnumValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				
				foreach (WhenWillSampleSubmissionBeRequiredEnumDataContract enumDc in enumDcList.Items)
				{
				
					list.AddChildNode(new WhenWillSampleSubmissionBeRequiredEnumValueNode(enumDc));
					
				} //end for .. each
				
			
			}
			
			return list;
			
		}
  		
  		/// <summary>
  		/// Node-to-list for the sample submission type; a childless node returns a contract whose
  		/// Items is not assigned here.
  		/// </summary>
  		public static CustomListDataContract<WhenWillSampleSubmissionBeRequiredEnumDataContract> Transform(NodeBase<WhenWillSampleSubmissionBeRequiredEnumValueNode> node) {   			
			CustomListDataContract<WhenWillSampleSubmissionBeRequiredEnumDataContract> retVal = new CustomListDataContract<WhenWillSampleSubmissionBeRequiredEnumDataContract>();
			
			if (node != null && node.ChildNodesCount > 0)
			{
			
				retVal = new CustomListDataContract<WhenWillSampleSubmissionBeRequiredEnumDataContract>();
				retVal.Items = new Collections.CustomList<WhenWillSampleSubmissionBeRequiredEnumDataContract>();
				retVal.HasMoreEntities = node.HasMoreChildNodes;
				
				foreach (WhenWillSampleSubmissionBeRequiredEnumValueNode child in node.ChildNodes)
				{
				
					// A child without a value adds nothing and does not stop the loop.
					if (child.HasValue) {
						WhenWillSampleSubmissionBeRequiredEnumDataContract? dataItem = child.Value;
						
						if (dataItem.HasValue) {
							retVal.Items.Add(child.Value.Value);
						}
					
					}
						
				}

			}
			
			return retVal;
		}    			
    
		/// <summary>
		/// List-to-node for the boolean type; here it has no node-to-list counterpart.
		/// </summary>
		public static NodeBase<BooleanTypeValueNode> Transform(NodeBase<BooleanTypeValueNode> list, CustomListDataContract<BooleanTypeDataContract> enumDcList)
		{
			
			// This fallback is what gets returned when the source is null or has a Count of zero.
			if (list == null) {
				list = new NodeBase<BooleanTypeValueNode>();
			}
			
			if (enumDcList != null && enumDcList.Count > 0) {
			
				list = new NodeBase<BooleanTypeValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				
				foreach (BooleanTypeDataContract enumDc in enumDcList.Items)
				{
				
					// Each boolean item is wrapped in its own BooleanTypeValueNode, so two items
					// give two children.
					list.AddChildNode(new BooleanTypeValueNode(enumDc));
					
				} //end for .. each
				
			
			}
			
			return list;
			
		}
  		
    }
}

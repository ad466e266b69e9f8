namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder {
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.SOA;

	/// <summary>
	/// Adapter class for transforming entity data contract Object to data contract classes that are used in service method calls.
	/// </summary>
	public static class QuerybuilderServiceContractsAdapter {

		/// <summary>
		/// Method for transforming QueryResultRowItemDataContract to QueryResultRowItemCreateDataContract type.
		/// </summary>
		/// <param name="ent">Entity for transformation.</param>
		/// <returns>QueryResultRowItemCreateDataContract created from passed entity.</returns>
		public static QueryResultRowItemCreateDataContract TransformToCreateAttributeGroup(QueryResultRowItemDataContract ent) {
			// Returns null for null input instead of throwing. Every single-item overload in this
			// class follows the same rule, and the list overloads depend on it.
			QueryResultRowItemCreateDataContract content = null;
			if (ent != null) {
				content = new QueryResultRowItemCreateDataContract();

				if (ent != null) {
					content.InternalUID = ent.InternalUID;
				}

				// The create form carries no VersionNumber. Only the update overloads copy it, so
				// a value read from an existing record is dropped when a create contract is built.
				content.Value = ent.Value;
				content.Id = ent.Id;

			}
			return content;
		}

		/// <summary>
		/// Method that is used for transforming CustomList that contains QueryResultRowItemDataContract, to CustomListDataContract created from QueryResultRowItemCreateDataContract.
		/// </summary>
		/// <param name="ents">CustomList containing entities for transformation.</param>
		/// <returns>CustomListDataContract of QueryResultRowItemCreateDataContract with all entities transformed to create contracts.</returns>
		public static CustomListDataContract<QueryResultRowItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<QueryResultRowItemDataContract> ents) {
			CustomListDataContract<QueryResultRowItemCreateDataContract> cl = null;
			// An empty source list gives null, not an empty wrapper, so callers must treat a null
			// result as "nothing to send" both when they passed null and when they passed zero
			// items.
			if (ents != null && ents.Count > 0) {
				cl = new CustomListDataContract<QueryResultRowItemCreateDataContract>();

				cl.Items = new CustomList<QueryResultRowItemCreateDataContract>();
				// The "more entities" flag is carried over from the source list so paging
				// information survives the conversion. It is not recomputed from the number of
				// items converted.
				cl.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents) {
					// A null element in the source list becomes a null entry here, because the
					// single-item overload returns null for null input, so the count of Items
					// always matches the source count.
					cl.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			return cl;
		}

		/// <summary>
		/// Method for transforming QueryResultRowItemDataContract to QueryResultRowItemUpdateDataContract type.
		/// </summary>
		/// <param name="ent">Entity for transformation.</param>
		/// <returns>QueryResultRowItemUpdateDataContract created from passed entity.</returns>
		public static QueryResultRowItemUpdateDataContract TransformToUpdateAttributeGroup(QueryResultRowItemDataContract ent) {
			QueryResultRowItemUpdateDataContract content = null;
			if (ent != null) {
				content = new QueryResultRowItemUpdateDataContract();

				if (ent != null) {
					content.InternalUID = ent.InternalUID;
				}

				content.Value = ent.Value;
				content.Id = ent.Id;
				// VersionNumber is copied only into update forms. Keep it in step with the source
				// so the service receives the version that was read.
				content.VersionNumber = ent.VersionNumber;

			}
			return content;
		}

		/// <summary>
		/// Method that is used for transforming CustomList that contains QueryResultRowItemDataContract, to CustomListDataContract created from QueryResultRowItemUpdateDataContract.
		/// </summary>
		/// <param name="ents">CustomList containing entities for transformation.</param>
		/// <returns>CustomListDataContract of QueryResultRowItemUpdateDataContract with all entities transformed to update contracts.</returns>
		public static CustomListDataContract<QueryResultRowItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<QueryResultRowItemDataContract> ents) {
			CustomListDataContract<QueryResultRowItemUpdateDataContract> cl = null;
			// An empty or null list gives null here too, so an empty result set is never sent as
			// an empty update list.
			if (ents != null && ents.Count > 0) {
				cl = new CustomListDataContract<QueryResultRowItemUpdateDataContract>();

				cl.Items = new CustomList<QueryResultRowItemUpdateDataContract>();
				// The flag is copied before the items are added; it does not depend on them. Each
				// item goes through the single-item update overload, so VersionNumber travels with
				// every row.
				cl.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents) {
					cl.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			return cl;
		}

		/// <summary>
		/// Method for transforming NieLovItemDataContract to NieLovItemCreateDataContract type.
		/// </summary>
		/// <param name="ent">Entity for transformation.</param>
		/// <returns>NieLovItemCreateDataContract created from passed entity.</returns>
		public static NieLovItemCreateDataContract TransformToCreateAttributeGroup(NieLovItemDataContract ent) {
			NieLovItemCreateDataContract content = null;
			if (ent != null) {
				content = new NieLovItemCreateDataContract();

				if (ent != null) {
					content.InternalUID = ent.InternalUID;
				}

				// Value and Label are copied unchanged; no trimming or defaulting is done, so a
				// null label stays null.
				content.Value = ent.Value;
				content.Label = ent.Label;
				content.Id = ent.Id;

			}
			return content;
		}

		/// <summary>
		/// Method that is used for transforming CustomList that contains NieLovItemDataContract, to CustomListDataContract created from NieLovItemCreateDataContract.
		/// </summary>
		/// <param name="ents">CustomList containing entities for transformation.</param>
		/// <returns>CustomListDataContract of NieLovItemCreateDataContract with all entities transformed to create contracts.</returns>
		public static CustomListDataContract<NieLovItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<NieLovItemDataContract> ents) {
			CustomListDataContract<NieLovItemCreateDataContract> cl = null;
			if (ents != null && ents.Count > 0) {
				cl = new CustomListDataContract<NieLovItemCreateDataContract>();

				cl.Items = new CustomList<NieLovItemCreateDataContract>();
				cl.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents) {
					// Each entry is converted by the single-item overload, so null entries stay
					// null and the source count is kept.
					cl.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			return cl;
		}

		/// <summary>
		/// Method for transforming NieLovItemDataContract to NieLovItemUpdateDataContract type.
		/// </summary>
		/// <param name="ent">Entity for transformation.</param>
		/// <returns>NieLovItemUpdateDataContract created from passed entity.</returns>
		public static NieLovItemUpdateDataContract TransformToUpdateAttributeGroup(NieLovItemDataContract ent) {
			NieLovItemUpdateDataContract content = null;
			if (ent != null) {
				content = new NieLovItemUpdateDataContract();

				if (ent != null) {
					content.InternalUID = ent.InternalUID;
				}

				content.Value = ent.Value;
				content.Label = ent.Label;
				content.Id = ent.Id;
				// The update form of a list-of-values item adds only VersionNumber to the fields
				// that the create form copies.
				content.VersionNumber = ent.VersionNumber;

			}
			return content;
		}

		/// <summary>
		/// Method that is used for transforming CustomList that contains NieLovItemDataContract, to CustomListDataContract created from NieLovItemUpdateDataContract.
		/// </summary>
		/// <param name="ents">CustomList containing entities for transformation.</param>
		/// <returns>CustomListDataContract of NieLovItemUpdateDataContract with all entities transformed to update contracts.</returns>
		public static CustomListDataContract<NieLovItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<NieLovItemDataContract> ents) {
			CustomListDataContract<NieLovItemUpdateDataContract> cl = null;
			if (ents != null && ents.Count > 0) {
				cl = new CustomListDataContract<NieLovItemUpdateDataContract>();

				cl.Items = new CustomList<NieLovItemUpdateDataContract>();
				cl.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents) {
					cl.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			return cl;
		}

		/// <summary>
		/// Method for transforming QueryResultRowDataContract to QueryResultRowCreateDataContract type.
		/// </summary>
		/// <param name="ent">Entity for transformation.</param>
		/// <returns>QueryResultRowCreateDataContract created from passed entity.</returns>
		public static QueryResultRowCreateDataContract TransformToCreateAttributeGroup(QueryResultRowDataContract ent) {
			QueryResultRowCreateDataContract content = null;
			if (ent != null) {
				content = new QueryResultRowCreateDataContract();

				if (ent != null) {
					content.InternalUID = ent.InternalUID;
				}

				// Values is assigned as it stands. The cell items inside it are not passed through
				// the row-item overloads, so they keep their source contract type rather than a
				// create type.
				content.Values = ent.Values;
				content.Id = ent.Id;

			}
			return content;
		}

		/// <summary>
		/// Method that is used for transforming CustomList that contains QueryResultRowDataContract, to CustomListDataContract created from QueryResultRowCreateDataContract.
		/// </summary>
		/// <param name="ents">CustomList containing entities for transformation.</param>
		/// <returns>CustomListDataContract of QueryResultRowCreateDataContract with all entities transformed to create contracts.</returns>
		public static CustomListDataContract<QueryResultRowCreateDataContract> TransformToCreateAttributeGroup(CustomList<QueryResultRowDataContract> ents) {
			CustomListDataContract<QueryResultRowCreateDataContract> cl = null;
			if (ents != null && ents.Count > 0) {
				cl = new CustomListDataContract<QueryResultRowCreateDataContract>();

				cl.Items = new CustomList<QueryResultRowCreateDataContract>();
				cl.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents) {
					// Each row's Values collection is shared with the source row rather than
					// rebuilt, as in the single-row overload.
					cl.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			return cl;
		}

		/// <summary>
		/// Method for transforming QueryResultRowDataContract to QueryResultRowUpdateDataContract type.
		/// </summary>
		/// <param name="ent">Entity for transformation.</param>
		/// <returns>QueryResultRowUpdateDataContract created from passed entity.</returns>
		public static QueryResultRowUpdateDataContract TransformToUpdateAttributeGroup(QueryResultRowDataContract ent) {
			QueryResultRowUpdateDataContract content = null;
			if (ent != null) {
				content = new QueryResultRowUpdateDataContract();

				if (ent != null) {
					content.InternalUID = ent.InternalUID;
				}

				// Values is passed on without converting its items, as in the create overload. Row
				// items inside therefore do not get their own update form from this call.
				content.Values = ent.Values;
				content.Id = ent.Id;
				content.VersionNumber = ent.VersionNumber;

			}
			return content;
		}

		/// <summary>
		/// Method that is used for transforming CustomList that contains QueryResultRowDataContract, to CustomListDataContract created from QueryResultRowUpdateDataContract.
		/// </summary>
		/// <param name="ents">CustomList containing entities for transformation.</param>
		/// <returns>CustomListDataContract of QueryResultRowUpdateDataContract with all entities transformed to update contracts.</returns>
		public static CustomListDataContract<QueryResultRowUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<QueryResultRowDataContract> ents) {
			CustomListDataContract<QueryResultRowUpdateDataContract> cl = null;
			if (ents != null && ents.Count > 0) {
				cl = new CustomListDataContract<QueryResultRowUpdateDataContract>();

				cl.Items = new CustomList<QueryResultRowUpdateDataContract>();
				cl.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents) {
					cl.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			return cl;
		}

		/// <summary>
		/// Method for transforming BomAttributeDescriptorDataContract to BomAttributeDescriptorCreateDataContract type.
		/// </summary>
		/// <param name="ent">Entity for transformation.</param>
		/// <returns>BomAttributeDescriptorCreateDataContract created from passed entity.</returns>
		public static BomAttributeDescriptorCreateDataContract TransformToCreateAttributeGroup(BomAttributeDescriptorDataContract ent) {
			BomAttributeDescriptorCreateDataContract content = null;
			if (ent != null) {
				content = new BomAttributeDescriptorCreateDataContract();

				if (ent != null) {
					content.InternalUID = ent.InternalUID;
				}

				content.Name = ent.Name;
				content.Label = ent.Label;
				content.RelatedBomName = ent.RelatedBomName;
				content.KeyName = ent.KeyName;
				content.RelatedKeyName = ent.RelatedKeyName;
				// HasBridge is copied alongside the three Bridge fields, but the Bridge fields are
				// copied whatever its value. No consistency between the flag and those names is
				// enforced here.
				content.HasBridge = ent.HasBridge;
				content.BridgeKeyName = ent.BridgeKeyName;
				content.BridgeRelatedKeyName = ent.BridgeRelatedKeyName;
				content.BridgeBomName = ent.BridgeBomName;
				// DataType and EnumFullName are copied independently; nothing here checks that
				// EnumFullName is set only for enum data types.
				content.DataType = ent.DataType;
				content.EnumFullName = ent.EnumFullName;
				content.Id = ent.Id;

			}
			return content;
		}

		/// <summary>
		/// Method that is used for transforming CustomList that contains BomAttributeDescriptorDataContract, to CustomListDataContract created from BomAttributeDescriptorCreateDataContract.
		/// </summary>
		/// <param name="ents">CustomList containing entities for transformation.</param>
		/// <returns>CustomListDataContract of BomAttributeDescriptorCreateDataContract with all entities transformed to create contracts.</returns>
		public static CustomListDataContract<BomAttributeDescriptorCreateDataContract> TransformToCreateAttributeGroup(CustomList<BomAttributeDescriptorDataContract> ents) {
			CustomListDataContract<BomAttributeDescriptorCreateDataContract> cl = null;
			if (ents != null && ents.Count > 0) {
				cl = new CustomListDataContract<BomAttributeDescriptorCreateDataContract>();

				cl.Items = new CustomList<BomAttributeDescriptorCreateDataContract>();
				cl.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents) {
					cl.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			return cl;
		}

		/// <summary>
		/// Method for transforming BomAttributeDescriptorDataContract to BomAttributeDescriptorUpdateDataContract type.
		/// </summary>
		/// <param name="ent">Entity for transformation.</param>
		/// <returns>BomAttributeDescriptorUpdateDataContract created from passed entity.</returns>
		public static BomAttributeDescriptorUpdateDataContract TransformToUpdateAttributeGroup(BomAttributeDescriptorDataContract ent) {
			BomAttributeDescriptorUpdateDataContract content = null;
			if (ent != null) {
				content = new BomAttributeDescriptorUpdateDataContract();

				if (ent != null) {
					content.InternalUID = ent.InternalUID;
				}

				content.Name = ent.Name;
				content.Label = ent.Label;
				content.RelatedBomName = ent.RelatedBomName;
				content.KeyName = ent.KeyName;
				content.RelatedKeyName = ent.RelatedKeyName;
				// As in the create form, the bridge flag and the bridge names are copied without
				// being checked against each other.
				content.HasBridge = ent.HasBridge;
				content.BridgeKeyName = ent.BridgeKeyName;
				content.BridgeRelatedKeyName = ent.BridgeRelatedKeyName;
				content.BridgeBomName = ent.BridgeBomName;
				content.DataType = ent.DataType;
				content.EnumFullName = ent.EnumFullName;
				content.Id = ent.Id;
				content.VersionNumber = ent.VersionNumber;

			}
			return content;
		}

		/// <summary>
		/// Method that is used for transforming CustomList that contains BomAttributeDescriptorDataContract, to CustomListDataContract created from BomAttributeDescriptorUpdateDataContract.
		/// </summary>
		/// <param name="ents">CustomList containing entities for transformation.</param>
		/// <returns>CustomListDataContract of BomAttributeDescriptorUpdateDataContract with all entities transformed to update contracts.</returns>
		public static CustomListDataContract<BomAttributeDescriptorUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<BomAttributeDescriptorDataContract> ents) {
			CustomListDataContract<BomAttributeDescriptorUpdateDataContract> cl = null;
			if (ents != null && ents.Count > 0) {
				cl = new CustomListDataContract<BomAttributeDescriptorUpdateDataContract>();

				cl.Items = new CustomList<BomAttributeDescriptorUpdateDataContract>();
				cl.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents) {
					cl.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			return cl;
		}

		/// <summary>
		/// Method for transforming CustomQueryDataContract to CustomQueryCreateDataContract type.
		/// </summary>
		/// <param name="ent">Entity for transformation.</param>
		/// <returns>CustomQueryCreateDataContract created from passed entity.</returns>
		public static CustomQueryCreateDataContract TransformToCreateAttributeGroup(CustomQueryDataContract ent) {
			CustomQueryCreateDataContract content = null;
			if (ent != null) {
				content = new CustomQueryCreateDataContract();

				if (ent != null) {
					content.InternalUID = ent.InternalUID;
				}

				content.Name = ent.Name;
				content.Description = ent.Description;
				// Both query texts are copied as given. Nothing here regenerates QuerySQL from
				// QueryNQL, so the two can differ if the source already differs.
				content.QueryNQL = ent.QueryNQL;
				content.QuerySQL = ent.QuerySQL;
				// SelectedColumns, ResultColumns, Rules and OrderBy are assigned as they stand.
				// Their elements are not converted with the column, where-clause or order-by
				// overloads of this class, so nested records keep their source contract types.
				content.SelectedColumns = ent.SelectedColumns;
				content.ResultColumns = ent.ResultColumns;
				content.MainBomName = ent.MainBomName;
				content.Rules = ent.Rules;
				content.OrderBy = ent.OrderBy;
				content.Id = ent.Id;
				// FolderQueryId is copied after Id and independently of it. A query keeps its
				// folder link in both create and update forms.
				content.FolderQueryId = ent.FolderQueryId;

			}
			return content;
		}

		/// <summary>
		/// Method that is used for transforming CustomList that contains CustomQueryDataContract, to CustomListDataContract created from CustomQueryCreateDataContract.
		/// </summary>
		/// <param name="ents">CustomList containing entities for transformation.</param>
		/// <returns>CustomListDataContract of CustomQueryCreateDataContract with all entities transformed to create contracts.</returns>
		public static CustomListDataContract<CustomQueryCreateDataContract> TransformToCreateAttributeGroup(CustomList<CustomQueryDataContract> ents) {
			CustomListDataContract<CustomQueryCreateDataContract> cl = null;
			if (ents != null && ents.Count > 0) {
				cl = new CustomListDataContract<CustomQueryCreateDataContract>();

				cl.Items = new CustomList<CustomQueryCreateDataContract>();
				cl.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents) {
					// Each query's nested collections are passed through unconverted, as described
					// in the single-query overload.
					cl.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			return cl;
		}

		/// <summary>
		/// Method for transforming CustomQueryDataContract to CustomQueryUpdateDataContract type.
		/// </summary>
		/// <param name="ent">Entity for transformation.</param>
		/// <returns>CustomQueryUpdateDataContract created from passed entity.</returns>
		public static CustomQueryUpdateDataContract TransformToUpdateAttributeGroup(CustomQueryDataContract ent) {
			CustomQueryUpdateDataContract content = null;
			if (ent != null) {
				content = new CustomQueryUpdateDataContract();

				if (ent != null) {
					content.InternalUID = ent.InternalUID;
				}

				content.Name = ent.Name;
				content.Description = ent.Description;
				content.QueryNQL = ent.QueryNQL;
				content.QuerySQL = ent.QuerySQL;
				// The nested collections are passed through without element conversion, as in the
				// create overload. Callers needing update forms for columns or rules must convert
				// those lists separately.
				content.SelectedColumns = ent.SelectedColumns;
				content.ResultColumns = ent.ResultColumns;
				content.MainBomName = ent.MainBomName;
				content.Rules = ent.Rules;
				content.OrderBy = ent.OrderBy;
				content.Id = ent.Id;
				content.FolderQueryId = ent.FolderQueryId;
				// VersionNumber is the only field that the update form of a saved query adds over
				// the create form.
				content.VersionNumber = ent.VersionNumber;

			}
			return content;
		}

		/// <summary>
		/// Method that is used for transforming CustomList that contains CustomQueryDataContract, to CustomListDataContract created from CustomQueryUpdateDataContract.
		/// </summary>
		/// <param name="ents">CustomList containing entities for transformation.</param>
		/// <returns>CustomListDataContract of CustomQueryUpdateDataContract with all entities transformed to update contracts.</returns>
		public static CustomListDataContract<CustomQueryUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CustomQueryDataContract> ents) {
			CustomListDataContract<CustomQueryUpdateDataContract> cl = null;
			if (ents != null && ents.Count > 0) {
				cl = new CustomListDataContract<CustomQueryUpdateDataContract>();

				cl.Items = new CustomList<CustomQueryUpdateDataContract>();
				cl.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents) {
					cl.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			return cl;
		}

		/// <summary>
		/// Method for transforming BomDescriptorDataContract to BomDescriptorCreateDataContract type.
		/// </summary>
		/// <param name="ent">Entity for transformation.</param>
		/// <returns>BomDescriptorCreateDataContract created from passed entity.</returns>
		public static BomDescriptorCreateDataContract TransformToCreateAttributeGroup(BomDescriptorDataContract ent) {
			BomDescriptorCreateDataContract content = null;
			if (ent != null) {
				content = new BomDescriptorCreateDataContract();

				if (ent != null) {
					content.InternalUID = ent.InternalUID;
				}

				content.Name = ent.Name;
				content.Label = ent.Label;
				// DefaultColumns, Attributes, AttributesWithoutAssociations and Lovs are assigned
				// without converting their elements. For example, attribute descriptors inside
				// stay in the source contract type rather than becoming
				// BomAttributeDescriptorCreateDataContract.
				content.DefaultColumns = ent.DefaultColumns;
				content.Alias = ent.Alias;
				content.Attributes = ent.Attributes;
				content.AttributesWithoutAssociations = ent.AttributesWithoutAssociations;
				content.Lovs = ent.Lovs;
				content.Id = ent.Id;

			}
			return content;
		}

		/// <summary>
		/// Method that is used for transforming CustomList that contains BomDescriptorDataContract, to CustomListDataContract created from BomDescriptorCreateDataContract.
		/// </summary>
		/// <param name="ents">CustomList containing entities for transformation.</param>
		/// <returns>CustomListDataContract of BomDescriptorCreateDataContract with all entities transformed to create contracts.</returns>
		public static CustomListDataContract<BomDescriptorCreateDataContract> TransformToCreateAttributeGroup(CustomList<BomDescriptorDataContract> ents) {
			CustomListDataContract<BomDescriptorCreateDataContract> cl = null;
			if (ents != null && ents.Count > 0) {
				cl = new CustomListDataContract<BomDescriptorCreateDataContract>();

				cl.Items = new CustomList<BomDescriptorCreateDataContract>();
				cl.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents) {
					cl.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			return cl;
		}

		/// <summary>
		/// Method for transforming BomDescriptorDataContract to BomDescriptorUpdateDataContract type.
		/// </summary>
		/// <param name="ent">Entity for transformation.</param>
		/// <returns>BomDescriptorUpdateDataContract created from passed entity.</returns>
		public static BomDescriptorUpdateDataContract TransformToUpdateAttributeGroup(BomDescriptorDataContract ent) {
			BomDescriptorUpdateDataContract content = null;
			if (ent != null) {
				content = new BomDescriptorUpdateDataContract();

				if (ent != null) {
					content.InternalUID = ent.InternalUID;
				}

				content.Name = ent.Name;
				content.Label = ent.Label;
				// The nested descriptor collections pass through unconverted here as well; only
				// the outer descriptor becomes an update form.
				content.DefaultColumns = ent.DefaultColumns;
				content.Alias = ent.Alias;
				content.Attributes = ent.Attributes;
				content.AttributesWithoutAssociations = ent.AttributesWithoutAssociations;
				content.Lovs = ent.Lovs;
				content.Id = ent.Id;
				content.VersionNumber = ent.VersionNumber;

			}
			return content;
		}

		/// <summary>
		/// Method that is used for transforming CustomList that contains BomDescriptorDataContract, to CustomListDataContract created from BomDescriptorUpdateDataContract.
		/// </summary>
		/// <param name="ents">CustomList containing entities for transformation.</param>
		/// <returns>CustomListDataContract of BomDescriptorUpdateDataContract with all entities transformed to update contracts.</returns>
		public static CustomListDataContract<BomDescriptorUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<BomDescriptorDataContract> ents) {
			CustomListDataContract<BomDescriptorUpdateDataContract> cl = null;
			if (ents != null && ents.Count > 0) {
				cl = new CustomListDataContract<BomDescriptorUpdateDataContract>();

				cl.Items = new CustomList<BomDescriptorUpdateDataContract>();
				cl.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents) {
					cl.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			return cl;
		}

		/// <summary>
		/// Method for transforming OrderByClauseDataContract to OrderByClauseCreateDataContract type.
		/// </summary>
		/// <param name="ent">Entity for transformation.</param>
		/// <returns>OrderByClauseCreateDataContract created from passed entity.</returns>
		public static OrderByClauseCreateDataContract TransformToCreateAttributeGroup(OrderByClauseDataContract ent) {
			OrderByClauseCreateDataContract content = null;
			if (ent != null) {
				content = new OrderByClauseCreateDataContract();

				if (ent != null) {
					content.InternalUID = ent.InternalUID;
				}

				content.Alias = ent.Alias;
				// Direction is copied without validation, so whatever value the source holds
				// reaches the service.
				content.Direction = ent.Direction;
				content.Id = ent.Id;
				// CustomQueryOrderById links the sort clause to its owning query and is copied as
				// is. It is not filled in from any parent here.
				content.CustomQueryOrderById = ent.CustomQueryOrderById;

			}
			return content;
		}

		/// <summary>
		/// Method that is used for transforming CustomList that contains OrderByClauseDataContract, to CustomListDataContract created from OrderByClauseCreateDataContract.
		/// </summary>
		/// <param name="ents">CustomList containing entities for transformation.</param>
		/// <returns>CustomListDataContract of OrderByClauseCreateDataContract with all entities transformed to create contracts.</returns>
		public static CustomListDataContract<OrderByClauseCreateDataContract> TransformToCreateAttributeGroup(CustomList<OrderByClauseDataContract> ents) {
			CustomListDataContract<OrderByClauseCreateDataContract> cl = null;
			if (ents != null && ents.Count > 0) {
				cl = new CustomListDataContract<OrderByClauseCreateDataContract>();

				cl.Items = new CustomList<OrderByClauseCreateDataContract>();
				cl.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents) {
					cl.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			return cl;
		}

		/// <summary>
		/// Method for transforming OrderByClauseDataContract to OrderByClauseUpdateDataContract type.
		/// </summary>
		/// <param name="ent">Entity for transformation.</param>
		/// <returns>OrderByClauseUpdateDataContract created from passed entity.</returns>
		public static OrderByClauseUpdateDataContract TransformToUpdateAttributeGroup(OrderByClauseDataContract ent) {
			OrderByClauseUpdateDataContract content = null;
			if (ent != null) {
				content = new OrderByClauseUpdateDataContract();

				if (ent != null) {
					content.InternalUID = ent.InternalUID;
				}

				content.Alias = ent.Alias;
				content.Direction = ent.Direction;
				content.Id = ent.Id;
				content.CustomQueryOrderById = ent.CustomQueryOrderById;
				content.VersionNumber = ent.VersionNumber;

			}
			return content;
		}

		/// <summary>
		/// Method that is used for transforming CustomList that contains OrderByClauseDataContract, to CustomListDataContract created from OrderByClauseUpdateDataContract.
		/// </summary>
		/// <param name="ents">CustomList containing entities for transformation.</param>
		/// <returns>CustomListDataContract of OrderByClauseUpdateDataContract with all entities transformed to update contracts.</returns>
		public static CustomListDataContract<OrderByClauseUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<OrderByClauseDataContract> ents) {
			CustomListDataContract<OrderByClauseUpdateDataContract> cl = null;
			if (ents != null && ents.Count > 0) {
				cl = new CustomListDataContract<OrderByClauseUpdateDataContract>();

				cl.Items = new CustomList<OrderByClauseUpdateDataContract>();
				cl.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents) {
					cl.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			return cl;
		}

		/// <summary>
		/// Method for transforming WhereClauseDataContract to WhereClauseCreateDataContract type.
		/// </summary>
		/// <param name="ent">Entity for transformation.</param>
		/// <returns>WhereClauseCreateDataContract created from passed entity.</returns>
		public static WhereClauseCreateDataContract TransformToCreateAttributeGroup(WhereClauseDataContract ent) {
			WhereClauseCreateDataContract content = null;
			if (ent != null) {
				content = new WhereClauseCreateDataContract();

				if (ent != null) {
					content.InternalUID = ent.InternalUID;
				}

				content.BomAttributePath = ent.BomAttributePath;
				content.BomAlias = ent.BomAlias;
				// All typed filter inputs (text, bool, date, enum) are copied together, whichever
				// one the filter type uses. The service side must pick the relevant one.
				content.FilterInput = ent.FilterInput;
				content.FilterInputBool = ent.FilterInputBool;
				content.FilterInputDate = ent.FilterInputDate;
				content.FilterInputEnum = ent.FilterInputEnum;
				content.AttributeName = ent.AttributeName;
				content.FilterAttributeName = ent.FilterAttributeName;
				content.BomName = ent.BomName;
				content.BomId = ent.BomId;
				content.BomComp = ent.BomComp;
				// LovItems is assigned without converting its elements through the list-of-values
				// item overloads.
				content.LovItems = ent.LovItems;
				content.AttributeId = ent.AttributeId;
				content.FilterFieldId = ent.FilterFieldId;
				content.FilterOperator = ent.FilterOperator;
				content.FilterType = ent.FilterType;
				content.FilterControlType = ent.FilterControlType;
				content.Id = ent.Id;
				// CustomQueryRulesId ties the clause to its owning query's rule list. It is
				// copied, never derived from the parent here.
				content.CustomQueryRulesId = ent.CustomQueryRulesId;

			}
			return content;
		}

		/// <summary>
		/// Method that is used for transforming CustomList that contains WhereClauseDataContract, to CustomListDataContract created from WhereClauseCreateDataContract.
		/// </summary>
		/// <param name="ents">CustomList containing entities for transformation.</param>
		/// <returns>CustomListDataContract of WhereClauseCreateDataContract with all entities transformed to create contracts.</returns>
		public static CustomListDataContract<WhereClauseCreateDataContract> TransformToCreateAttributeGroup(CustomList<WhereClauseDataContract> ents) {
			CustomListDataContract<WhereClauseCreateDataContract> cl = null;
			if (ents != null && ents.Count > 0) {
				cl = new CustomListDataContract<WhereClauseCreateDataContract>();

				cl.Items = new CustomList<WhereClauseCreateDataContract>();
				cl.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents) {
					// Each filter keeps its nested list-of-values items unconverted.
					cl.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			return cl;
		}

		/// <summary>
		/// Method for transforming WhereClauseDataContract to WhereClauseUpdateDataContract type.
		/// </summary>
		/// <param name="ent">Entity for transformation.</param>
		/// <returns>WhereClauseUpdateDataContract created from passed entity.</returns>
		public static WhereClauseUpdateDataContract TransformToUpdateAttributeGroup(WhereClauseDataContract ent) {
			WhereClauseUpdateDataContract content = null;
			if (ent != null) {
				content = new WhereClauseUpdateDataContract();

				if (ent != null) {
					content.InternalUID = ent.InternalUID;
				}

				content.BomAttributePath = ent.BomAttributePath;
				content.BomAlias = ent.BomAlias;
				content.FilterInput = ent.FilterInput;
				content.FilterInputBool = ent.FilterInputBool;
				content.FilterInputDate = ent.FilterInputDate;
				content.FilterInputEnum = ent.FilterInputEnum;
				content.AttributeName = ent.AttributeName;
				content.FilterAttributeName = ent.FilterAttributeName;
				content.BomName = ent.BomName;
				content.BomId = ent.BomId;
				content.BomComp = ent.BomComp;
				// The nested list-of-values items are passed on unconverted in the update form
				// too.
				content.LovItems = ent.LovItems;
				content.AttributeId = ent.AttributeId;
				content.FilterFieldId = ent.FilterFieldId;
				content.FilterOperator = ent.FilterOperator;
				content.FilterType = ent.FilterType;
				content.FilterControlType = ent.FilterControlType;
				content.Id = ent.Id;
				content.CustomQueryRulesId = ent.CustomQueryRulesId;
				// Only VersionNumber separates this update filter form from the create filter
				// form.
				content.VersionNumber = ent.VersionNumber;

			}
			return content;
		}

		/// <summary>
		/// Method that is used for transforming CustomList that contains WhereClauseDataContract, to CustomListDataContract created from WhereClauseUpdateDataContract.
		/// </summary>
		/// <param name="ents">CustomList containing entities for transformation.</param>
		/// <returns>CustomListDataContract of WhereClauseUpdateDataContract with all entities transformed to update contracts.</returns>
		public static CustomListDataContract<WhereClauseUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<WhereClauseDataContract> ents) {
			CustomListDataContract<WhereClauseUpdateDataContract> cl = null;
			if (ents != null && ents.Count > 0) {
				cl = new CustomListDataContract<WhereClauseUpdateDataContract>();

				cl.Items = new CustomList<WhereClauseUpdateDataContract>();
				cl.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents) {
					cl.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			return cl;
		}

		/// <summary>
		/// Method for transforming QueryParameterDataContract to QueryParameterCreateDataContract type.
		/// </summary>
		/// <param name="ent">Entity for transformation.</param>
		/// <returns>QueryParameterCreateDataContract created from passed entity.</returns>
		public static QueryParameterCreateDataContract TransformToCreateAttributeGroup(QueryParameterDataContract ent) {
			QueryParameterCreateDataContract content = null;
			if (ent != null) {
				content = new QueryParameterCreateDataContract();

				if (ent != null) {
					content.InternalUID = ent.InternalUID;
				}

				content.Name = ent.Name;
				content.DataType = ent.DataType;
				content.Id = ent.Id;

			}
			return content;
		}

		/// <summary>
		/// Method that is used for transforming CustomList that contains QueryParameterDataContract, to CustomListDataContract created from QueryParameterCreateDataContract.
		/// </summary>
		/// <param name="ents">CustomList containing entities for transformation.</param>
		/// <returns>CustomListDataContract of QueryParameterCreateDataContract with all entities transformed to create contracts.</returns>
		public static CustomListDataContract<QueryParameterCreateDataContract> TransformToCreateAttributeGroup(CustomList<QueryParameterDataContract> ents) {
			CustomListDataContract<QueryParameterCreateDataContract> cl = null;
			if (ents != null && ents.Count > 0) {
				cl = new CustomListDataContract<QueryParameterCreateDataContract>();

				cl.Items = new CustomList<QueryParameterCreateDataContract>();
				cl.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents) {
					cl.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			return cl;
		}

		/// <summary>
		/// Method for transforming QueryParameterDataContract to QueryParameterUpdateDataContract type.
		/// </summary>
		/// <param name="ent">Entity for transformation.</param>
		/// <returns>QueryParameterUpdateDataContract created from passed entity.</returns>
		public static QueryParameterUpdateDataContract TransformToUpdateAttributeGroup(QueryParameterDataContract ent) {
			QueryParameterUpdateDataContract content = null;
			if (ent != null) {
				content = new QueryParameterUpdateDataContract();

				if (ent != null) {
					content.InternalUID = ent.InternalUID;
				}

				content.Name = ent.Name;
				content.DataType = ent.DataType;
				content.Id = ent.Id;
				content.VersionNumber = ent.VersionNumber;

			}
			return content;
		}

		/// <summary>
		/// Method that is used for transforming CustomList that contains QueryParameterDataContract, to CustomListDataContract created from QueryParameterUpdateDataContract.
		/// </summary>
		/// <param name="ents">CustomList containing entities for transformation.</param>
		/// <returns>CustomListDataContract of QueryParameterUpdateDataContract with all entities transformed to update contracts.</returns>
		public static CustomListDataContract<QueryParameterUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<QueryParameterDataContract> ents) {
			CustomListDataContract<QueryParameterUpdateDataContract> cl = null;
			if (ents != null && ents.Count > 0) {
				cl = new CustomListDataContract<QueryParameterUpdateDataContract>();

				cl.Items = new CustomList<QueryParameterUpdateDataContract>();
				cl.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents) {
					cl.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			return cl;
		}

		/// <summary>
		/// Method for transforming SelectedColumnDataContract to SelectedColumnCreateDataContract type.
		/// </summary>
		/// <param name="ent">Entity for transformation.</param>
		/// <returns>SelectedColumnCreateDataContract created from passed entity.</returns>
		public static SelectedColumnCreateDataContract TransformToCreateAttributeGroup(SelectedColumnDataContract ent) {
			SelectedColumnCreateDataContract content = null;
			if (ent != null) {
				content = new SelectedColumnCreateDataContract();

				if (ent != null) {
					content.InternalUID = ent.InternalUID;
				}

				content.Title = ent.Title;
				content.Path = ent.Path;
				content.LabelPath = ent.LabelPath;
				content.Id = ent.Id;
				// CustomQuerySelectedColumnsId links the column to the owning query. It is copied
				// from the source and not checked against any parent.
				content.CustomQuerySelectedColumnsId = ent.CustomQuerySelectedColumnsId;

			}
			return content;
		}

		/// <summary>
		/// Method that is used for transforming CustomList that contains SelectedColumnDataContract, to CustomListDataContract created from SelectedColumnCreateDataContract.
		/// </summary>
		/// <param name="ents">CustomList containing entities for transformation.</param>
		/// <returns>CustomListDataContract of SelectedColumnCreateDataContract with all entities transformed to create contracts.</returns>
		public static CustomListDataContract<SelectedColumnCreateDataContract> TransformToCreateAttributeGroup(CustomList<SelectedColumnDataContract> ents) {
			CustomListDataContract<SelectedColumnCreateDataContract> cl = null;
			if (ents != null && ents.Count > 0) {
				cl = new CustomListDataContract<SelectedColumnCreateDataContract>();

				cl.Items = new CustomList<SelectedColumnCreateDataContract>();
				cl.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents) {
					cl.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			return cl;
		}

		/// <summary>
		/// Method for transforming SelectedColumnDataContract to SelectedColumnUpdateDataContract type.
		/// </summary>
		/// <param name="ent">Entity for transformation.</param>
		/// <returns>SelectedColumnUpdateDataContract created from passed entity.</returns>
		public static SelectedColumnUpdateDataContract TransformToUpdateAttributeGroup(SelectedColumnDataContract ent) {
			SelectedColumnUpdateDataContract content = null;
			if (ent != null) {
				content = new SelectedColumnUpdateDataContract();

				if (ent != null) {
					content.InternalUID = ent.InternalUID;
				}

				content.Title = ent.Title;
				content.Path = ent.Path;
				content.LabelPath = ent.LabelPath;
				content.Id = ent.Id;
				content.CustomQuerySelectedColumnsId = ent.CustomQuerySelectedColumnsId;
				content.VersionNumber = ent.VersionNumber;

			}
			return content;
		}

		/// <summary>
		/// Method that is used for transforming CustomList that contains SelectedColumnDataContract, to CustomListDataContract created from SelectedColumnUpdateDataContract.
		/// </summary>
		/// <param name="ents">CustomList containing entities for transformation.</param>
		/// <returns>CustomListDataContract of SelectedColumnUpdateDataContract with all entities transformed to update contracts.</returns>
		public static CustomListDataContract<SelectedColumnUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<SelectedColumnDataContract> ents) {
			CustomListDataContract<SelectedColumnUpdateDataContract> cl = null;
			if (ents != null && ents.Count > 0) {
				cl = new CustomListDataContract<SelectedColumnUpdateDataContract>();

				cl.Items = new CustomList<SelectedColumnUpdateDataContract>();
				cl.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents) {
					cl.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			return cl;
		}

		/// <summary>
		/// Method for transforming NieLovDefinitionDataContract to NieLovDefinitionCreateDataContract type.
		/// </summary>
		/// <param name="ent">Entity for transformation.</param>
		/// <returns>NieLovDefinitionCreateDataContract created from passed entity.</returns>
		public static NieLovDefinitionCreateDataContract TransformToCreateAttributeGroup(NieLovDefinitionDataContract ent) {
			NieLovDefinitionCreateDataContract content = null;
			if (ent != null) {
				content = new NieLovDefinitionCreateDataContract();

				if (ent != null) {
					content.InternalUID = ent.InternalUID;
				}

				content.Name = ent.Name;
				// Items is assigned directly and is not run through the list-of-values item
				// overloads, so its elements stay in their source type.
				content.Items = ent.Items;
				content.Id = ent.Id;

			}
			return content;
		}

		/// <summary>
		/// Method that is used for transforming CustomList that contains NieLovDefinitionDataContract, to CustomListDataContract created from NieLovDefinitionCreateDataContract.
		/// </summary>
		/// <param name="ents">CustomList containing entities for transformation.</param>
		/// <returns>CustomListDataContract of NieLovDefinitionCreateDataContract with all entities transformed to create contracts.</returns>
		public static CustomListDataContract<NieLovDefinitionCreateDataContract> TransformToCreateAttributeGroup(CustomList<NieLovDefinitionDataContract> ents) {
			CustomListDataContract<NieLovDefinitionCreateDataContract> cl = null;
			if (ents != null && ents.Count > 0) {
				cl = new CustomListDataContract<NieLovDefinitionCreateDataContract>();

				cl.Items = new CustomList<NieLovDefinitionCreateDataContract>();
				cl.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents) {
					cl.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			return cl;
		}

		/// <summary>
		/// Method for transforming NieLovDefinitionDataContract to NieLovDefinitionUpdateDataContract type.
		/// </summary>
		/// <param name="ent">Entity for transformation.</param>
		/// <returns>NieLovDefinitionUpdateDataContract created from passed entity.</returns>
		public static NieLovDefinitionUpdateDataContract TransformToUpdateAttributeGroup(NieLovDefinitionDataContract ent) {
			NieLovDefinitionUpdateDataContract content = null;
			if (ent != null) {
				content = new NieLovDefinitionUpdateDataContract();

				if (ent != null) {
					content.InternalUID = ent.InternalUID;
				}

				content.Name = ent.Name;
				// Items passes through unconverted, as in the create overload.
				content.Items = ent.Items;
				content.Id = ent.Id;
				content.VersionNumber = ent.VersionNumber;

			}
			return content;
		}

		/// <summary>
		/// Method that is used for transforming CustomList that contains NieLovDefinitionDataContract, to CustomListDataContract created from NieLovDefinitionUpdateDataContract.
		/// </summary>
		/// <param name="ents">CustomList containing entities for transformation.</param>
		/// <returns>CustomListDataContract of NieLovDefinitionUpdateDataContract with all entities transformed to update contracts.</returns>
		public static CustomListDataContract<NieLovDefinitionUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<NieLovDefinitionDataContract> ents) {
			CustomListDataContract<NieLovDefinitionUpdateDataContract> cl = null;
			if (ents != null && ents.Count > 0) {
				cl = new CustomListDataContract<NieLovDefinitionUpdateDataContract>();

				cl.Items = new CustomList<NieLovDefinitionUpdateDataContract>();
				cl.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents) {
					cl.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			return cl;
		}

		/// <summary>
		/// Method for transforming QueryResultColumnDataContract to QueryResultColumnCreateDataContract type.
		/// </summary>
		/// <param name="ent">Entity for transformation.</param>
		/// <returns>QueryResultColumnCreateDataContract created from passed entity.</returns>
		public static QueryResultColumnCreateDataContract TransformToCreateAttributeGroup(QueryResultColumnDataContract ent) {
			QueryResultColumnCreateDataContract content = null;
			if (ent != null) {
				content = new QueryResultColumnCreateDataContract();

				if (ent != null) {
					content.InternalUID = ent.InternalUID;
				}

				content.Title = ent.Title;
				content.ColumnName = ent.ColumnName;
				content.ColumnType = ent.ColumnType;
				content.DataType = ent.DataType;
				// IsVisible is copied as is, so hidden result columns stay hidden in the create
				// form.
				content.IsVisible = ent.IsVisible;
				content.Id = ent.Id;
				// CustomQueryResultColumnsId links the result column to its owning query and is
				// copied unchanged.
				content.CustomQueryResultColumnsId = ent.CustomQueryResultColumnsId;

			}
			return content;
		}

		/// <summary>
		/// Method that is used for transforming CustomList that contains QueryResultColumnDataContract, to CustomListDataContract created from QueryResultColumnCreateDataContract.
		/// </summary>
		/// <param name="ents">CustomList containing entities for transformation.</param>
		/// <returns>CustomListDataContract of QueryResultColumnCreateDataContract with all entities transformed to create contracts.</returns>
		public static CustomListDataContract<QueryResultColumnCreateDataContract> TransformToCreateAttributeGroup(CustomList<QueryResultColumnDataContract> ents) {
			CustomListDataContract<QueryResultColumnCreateDataContract> cl = null;
			if (ents != null && ents.Count > 0) {
				cl = new CustomListDataContract<QueryResultColumnCreateDataContract>();

				cl.Items = new CustomList<QueryResultColumnCreateDataContract>();
				cl.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents) {
					cl.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			return cl;
		}

		/// <summary>
		/// Method for transforming QueryResultColumnDataContract to QueryResultColumnUpdateDataContract type.
		/// </summary>
		/// <param name="ent">Entity for transformation.</param>
		/// <returns>QueryResultColumnUpdateDataContract created from passed entity.</returns>
		public static QueryResultColumnUpdateDataContract TransformToUpdateAttributeGroup(QueryResultColumnDataContract ent) {
			QueryResultColumnUpdateDataContract content = null;
			if (ent != null) {
				content = new QueryResultColumnUpdateDataContract();

				if (ent != null) {
					content.InternalUID = ent.InternalUID;
				}

				content.Title = ent.Title;
				content.ColumnName = ent.ColumnName;
				content.ColumnType = ent.ColumnType;
				content.DataType = ent.DataType;
				content.IsVisible = ent.IsVisible;
				content.Id = ent.Id;
				content.CustomQueryResultColumnsId = ent.CustomQueryResultColumnsId;
				// VersionNumber is the only addition over the create form for result columns.
				content.VersionNumber = ent.VersionNumber;

			}
			return content;
		}

		/// <summary>
		/// Method that is used for transforming CustomList that contains QueryResultColumnDataContract, to CustomListDataContract created from QueryResultColumnUpdateDataContract.
		/// </summary>
		/// <param name="ents">CustomList containing entities for transformation.</param>
		/// <returns>CustomListDataContract of QueryResultColumnUpdateDataContract with all entities transformed to update contracts.</returns>
		public static CustomListDataContract<QueryResultColumnUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<QueryResultColumnDataContract> ents) {
			CustomListDataContract<QueryResultColumnUpdateDataContract> cl = null;
			if (ents != null && ents.Count > 0) {
				cl = new CustomListDataContract<QueryResultColumnUpdateDataContract>();

				cl.Items = new CustomList<QueryResultColumnUpdateDataContract>();
				cl.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents) {
					cl.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			return cl;
		}
	}
}

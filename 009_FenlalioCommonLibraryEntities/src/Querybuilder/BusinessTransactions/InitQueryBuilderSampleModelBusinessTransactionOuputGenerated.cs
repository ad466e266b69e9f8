/*
 * Holds the data a query builder starts from: the custom query and its result rows, the
 * BomDescriptor list and chosen main BOM, the SelectedColumn lists to pick fields from, filter
 * type and operator lists, boolean lookup items, and paging values. Every member is a plain
 * settable property with no logic, so whatever fills the object decides which values are present
 * and which stay null.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class InitQueryBuilderSampleModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public Fenlalio.CommonLibrary.Entities.Querybuilder.CustomQuery CustomQuery { get; set; }
        public string CallerScreenCode { get; set; }
        public Fenlalio.CommonLibrary.Collections.CustomList<QueryResultRow> QueryResult { get; set; }
        public Fenlalio.CommonLibrary.Collections.CustomList<NieLovItem> BoolValues { get; set; }
        /// <summary>
        /// These flags are nullable, so a reader can tell a value that was never set (null) from an
        /// explicit false.
        /// </summary>
        public bool? GraphicMode { get; set; }
        public bool? ShowSaveButton { get; set; }
        public CustomList<Fenlalio.CommonLibrary.Entities.Querybuilder.BomDescriptor> BomDescriptors { get; set; }
        /// <summary>
        /// Uses the same SelectedColumn element type as AllAvailableFields.
        /// </summary>
        public CustomList<Fenlalio.CommonLibrary.Entities.Querybuilder.SelectedColumn> WhereClauseBomPaths { get; set; }
        public Fenlalio.CommonLibrary.Entities.Querybuilder.BomDescriptor SelectedMainBom { get; set; }
        public CustomList<Fenlalio.CommonLibrary.Entities.Querybuilder.SelectedColumn> AllAvailableFields { get; set; }
        public CustomList<FilterTypeEnum> FilterTypes { get; set; }
        public CustomList<FilterOperatorEnum> FilterOperators { get; set; }
        /// <summary>
        /// The paging values are nullable ints, so null marks "not supplied" rather than zero.
        /// </summary>
        public int? PageNumber { get; set; }
        public int? StartIndex { get; set; }
        public int? EndIndex { get; set; }
        public int? CurrentPagingStyle { get; set; }
        public bool? PreSelectedBom { get; set; }
        public string ApplicationName { get; set; }
    }
}

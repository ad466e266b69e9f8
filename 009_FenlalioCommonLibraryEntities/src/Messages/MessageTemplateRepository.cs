/*
 * Defines the message-template repository and the argument and row classes for its two searches.
 * The repository only hands its database name to the generated base, whose
 * MessageTemplateIndexedSearch and MessageTemplateSearch turn the argument objects into
 * stored-procedure parameters. The result-set classes copy one data-reader row into typed
 * properties through Fill, skipping NULL columns.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using System;
using System.Data;
using System.Data.Common;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
    /// <summary>
    /// Handles the MessageTemplate objects in storage repository.
    /// </summary>
    public class MessageTemplateRepository : MessageTemplateRepositoryGenerated
    {
        /// <summary>
        /// The database name goes unchanged to the generated base, which supplies the insert,
        /// update and delete procedure names and the search queries.
        /// </summary>
        public MessageTemplateRepository(string databaseName)
            : base(databaseName)
        {
        }
    }

        #region Queries

        #region MessageTemplateIndexedSearch

        #region ArgsClass
        /// <summary>
        /// Arguments for the indexed search. When OrderParam is null the search sorts by
        /// VersionDateDESC, and under a CS language context NameASC and NameDESC are swapped for
        /// their CZ variants.
        /// </summary>
        public class MessageTemplateIndexedSearchQueryParameters : BaseEntity4Search //we limit/extend the allowed searching fields (recommended by contract not to break the future archiecture sustainability)
{
    public string CompanyCode
    {
       get;
       set;
    }
    /// <summary>
    /// Being a plain bool, this is always sent as a parameter and is false unless set.
    /// </summary>
    public bool OwnedOnly
    {
       get;
       set;
    }
    public string Name
    {
       get;
       set;
    }
    public string Description
    {
       get;
       set;
    }
    public MessageTypeEnum? Type
    {
       get;
       set;
    }
    public BaseStateEnum? State
    {
       get;
       set;
    }
    public MessageTemplateIndexedSearchOrderParamEnum? OrderParam
    {
       get;
       set;
    }
    /// <summary>
    /// Picks the stored procedure: null runs the _1 variant and any non-null value runs the _2
    /// variant, after full-text formatting rather than the joker handling used for the other text
    /// fields.
    /// </summary>
    public string AllWords2Search
    {
       get;
       set;
    }
    
}
        #endregion
        #endregion

        #region MessageTemplateSearch

        #region ArgsClass
        /// <summary>
        /// Arguments for the plain search, which always runs one procedure. It has no State filter,
        /// and the four word fields are sent like the other text fields, with the joker flag.
        /// </summary>
        public class MessageTemplateSearchQueryParameters : BaseEntity4Search //we limit/extend the allowed searching fields (recommended by contract not to break the future archiecture sustainability)
{
    public string CompanyCode
    {
       get;
       set;
    }
    public bool OwnedOnly
    {
       get;
       set;
    }
    public string AllWords2Search
    {
       get;
       set;
    }
    public string ExactPhrase2Search
    {
       get;
       set;
    }
    public string OneOrMoreWords2Search
    {
       get;
       set;
    }
    public string WordsToExclude2Search
    {
       get;
       set;
    }
    public string Name
    {
       get;
       set;
    }
    public string Description
    {
       get;
       set;
    }
    public MessageTypeEnum? Type
    {
       get;
       set;
    }
    /// <summary>
    /// Null falls back to VersionDateDESC before the CS-language Name swap is applied.
    /// </summary>
    public MessageTemplateSearchOrderParamEnum? OrderParam
    {
       get;
       set;
    }
    
}
        #endregion
        #endregion
        #endregion

        #region ResultSet
        #region MessageTemplateIndexedSearch
        #region ResultSetClass
        /// <summary>
        /// Row holder for the indexed search. Fill reads columns by name, so every named column
        /// must be in the reader or GetOrdinal throws.
        /// </summary>
        public class MessageTemplateIndexedSearchQueryResultSetGenerated : BaseEntity4Search, IFillable
{
    public virtual Int64 Id 
    {
        get;
        set;
    }

    public virtual String CompanyCode 
    {
        get;
        set;
    }

    public virtual String Name 
    {
        get;
        set;
    }

    public virtual String Description 
    {
        get;
        set;
    }

    public virtual MessageTypeEnum Type 
    {
        get;
        set;
    }

    public virtual DateTime VersionDate 
    {
        get;
        set;
    }

    public virtual BaseStateEnum ActivationState 
    {
        get;
        set;
    }
    /// <summary>
    /// A NULL column leaves its property untouched, so on a new instance Id stays 0, strings stay
    /// null and the enums keep their zero value.
    /// </summary>
    public void Fill(IDataReader dr)
    {
        if (!dr.IsDBNull(dr.GetOrdinal("Id")))
        {
            this.Id = GetInt64(dr, "Id");
        }

        if (!dr.IsDBNull(dr.GetOrdinal("CompanyCode")))
        {
            this.CompanyCode = GetString(dr, "CompanyCode");
        }

        if (!dr.IsDBNull(dr.GetOrdinal("Name")))
        {
            this.Name = GetString(dr, "Name");
        }

        if (!dr.IsDBNull(dr.GetOrdinal("Description")))
        {
            this.Description = GetString(dr, "Description");
        }

        if (!dr.IsDBNull(dr.GetOrdinal("Type")))
        {
            // The int is cast with no range check, so a stored 7 with no matching member still
            // becomes a MessageTypeEnum holding 7.
            this.Type = (MessageTypeEnum)GetInt32(dr, "Type");
        }

        if (!dr.IsDBNull(dr.GetOrdinal("VersionDate")))
        {
            this.VersionDate = GetDateTime(dr, "VersionDate");
        }

        if (!dr.IsDBNull(dr.GetOrdinal("ActivationState")))
        {
            // ActivationState is only present in this indexed result, matching the State filter
            // that only the indexed search accepts.
            this.ActivationState = (BaseStateEnum)GetInt32(dr, "ActivationState");
        }

    }
}
        /// <summary>
        /// If there is any naming confilict, please put any customization of this class in MessageTemplateIndexedSearchQueryResultSet and all customizations to implement class fill in the MessageTemplateIndexedSearchQueryResultSetGenerated/Generated
        /// </summary>
        public class MessageTemplateIndexedSearchQueryResultSet : MessageTemplateIndexedSearchQueryResultSetGenerated
        {
        	
        }
        #endregion
        #endregion

        #region MessageTemplateSearch
        #region ResultSetClass
        /// <summary>
        /// Row holder for the plain search. It has the same columns as the indexed result apart
        /// from ActivationState.
        /// </summary>
        public class MessageTemplateSearchQueryResultSetGenerated : BaseEntity4Search, IFillable
{
    public virtual Int64 Id 
    {
        get;
        set;
    }

    public virtual String CompanyCode 
    {
        get;
        set;
    }

    public virtual String Name 
    {
        get;
        set;
    }

    public virtual String Description 
    {
        get;
        set;
    }

    public virtual MessageTypeEnum Type 
    {
        get;
        set;
    }

    public virtual DateTime VersionDate 
    {
        get;
        set;
    }
    /// <summary>
    /// Follows the same NULL-skipping, read-by-name pattern as the indexed Fill over six columns,
    /// so a reader lacking any of them makes GetOrdinal throw.
    /// </summary>
    public void Fill(IDataReader dr)
    {
        if (!dr.IsDBNull(dr.GetOrdinal("Id")))
        {
            this.Id = GetInt64(dr, "Id");
        }

        if (!dr.IsDBNull(dr.GetOrdinal("CompanyCode")))
        {
            this.CompanyCode = GetString(dr, "CompanyCode");
        }

        if (!dr.IsDBNull(dr.GetOrdinal("Name")))
        {
            this.Name = GetString(dr, "Name");
        }

        if (!dr.IsDBNull(dr.GetOrdinal("Description")))
        {
            this.Description = GetString(dr, "Description");
        }

        if (!dr.IsDBNull(dr.GetOrdinal("Type")))
        {
            this.Type = (MessageTypeEnum)GetInt32(dr, "Type");
        }

        if (!dr.IsDBNull(dr.GetOrdinal("VersionDate")))
        {
            this.VersionDate = GetDateTime(dr, "VersionDate");
        }

    }
}
        #endregion
        #endregion
        #endregion
}

/*
 * Holds the action, index state, class name, unique code and id read from a log index row. Each
 * property is a plain virtual wrapper over its private field. FillInternal fills these fields from
 * a data reader after the base class has filled its own.
 */
using System;
using System.CodeDom;
using System.Data;
using System.Data.Common;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Logging
{
	public abstract class NIELogGlobalIndexGenerated : EntityAttributeGroupBase
	{
		private NIEActionEnum _Action;
		private NIELogIndexStateEnum _IndexState;
		private string _NIEClassName;
		private string _NIEEntityUniqueCode;
		private long _NIEId;

		/// <summary>
		/// [NIEC]
		/// </summary>
		public virtual NIEActionEnum Action
		{
			get{ return _Action; }
			set{ _Action=value; }
		}

		/// <summary>
		/// [NIEC]
		/// </summary>
		public virtual NIELogIndexStateEnum IndexState
		{
			get{ return _IndexState; }
			set{ _IndexState=value; }
		}

		/// <summary>
		/// [NIEC]
		/// </summary>
		public virtual string NIEClassName
		{
			get{ return _NIEClassName; }
			set{ _NIEClassName=value; }
		}

		/// <summary>
		/// [NIEC]
		/// </summary>
		public virtual string NIEEntityUniqueCode
		{
			get{ return _NIEEntityUniqueCode; }
			set{ _NIEEntityUniqueCode=value; }
		}

		/// <summary>
		/// [NIEC]
		/// </summary>
		public virtual long NIEId
		{
			get{ return _NIEId; }
			set{ _NIEId=value; }
		}

		/// <summary>
		/// Every column name is looked up with GetOrdinal, so each of the five columns must be
		/// present in the result set.
		/// </summary>
		protected override void FillInternal(IDataReader dr)
		{
			// The base fields are filled first, and then this class's columns are read.
			base.FillInternal(dr);
			// A DBNull column is skipped and keeps the field's current value. On a new instance
			// that is 0, null, or enum value 0. Both enum columns are read as Int32 and cast, and
			// the cast accepts any integer.
			if (!dr.IsDBNull(dr.GetOrdinal("Action"))) _Action = (NIEActionEnum)GetInt32(dr, "Action");
			if (!dr.IsDBNull(dr.GetOrdinal("IndexState"))) _IndexState = (NIELogIndexStateEnum)GetInt32(dr, "IndexState");
			if (!dr.IsDBNull(dr.GetOrdinal("NIEClassName"))) _NIEClassName = GetString(dr, "NIEClassName");
			if (!dr.IsDBNull(dr.GetOrdinal("NIEEntityUniqueCode"))) _NIEEntityUniqueCode = GetString(dr, "NIEEntityUniqueCode");
			if (!dr.IsDBNull(dr.GetOrdinal("NIEId"))) _NIEId = GetInt64(dr, "NIEId");
		}
	}
}

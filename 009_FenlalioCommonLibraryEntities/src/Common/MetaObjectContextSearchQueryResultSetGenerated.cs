/*
 * Maps one MetaObjectContext search row from an IDataReader, setting each property only when its
 * column isn't DBNull.
 */
using System;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Common {
	public class MetaObjectContextSearchQueryResultSetGenerated: BaseEntity4Search, IFillable {
		/// <summary>
		/// MetaObjectContext key.
		/// </summary>
		public virtual long Id { get; set; }

		public virtual string Name { get; set; }

		public virtual string FieldName { get; set; }

		public virtual string ObjectClassName { get; set; }

		public virtual DateTime CreationDate { get; set; }

		public virtual BaseStateEnum ActivationState { get; set; }

		/// <summary>
		/// Each column is looked up by name, so the query must return all six. A null CreationDate
		/// stays DateTime.MinValue on a new object.
		/// </summary>
		public void Fill(IDataReader dr) {
			if (!dr.IsDBNull(dr.GetOrdinal("Id"))) {
				this.Id = GetInt64(dr, "Id");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("Name"))) {
				this.Name = GetString(dr, "Name");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("FieldName"))) {
				this.FieldName = GetString(dr, "FieldName");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("ObjectClassName"))) {
				this.ObjectClassName = GetString(dr, "ObjectClassName");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("CreationDate"))) {
				this.CreationDate = GetDateTime(dr, "CreationDate");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("ActivationState"))) {
				// The integer is cast straight to BaseStateEnum without checking that it names a
				// member.
				this.ActivationState = (BaseStateEnum)GetInt32(dr, "ActivationState");
			}
		}
	}
}

using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.ReferenceData.Entities.Core
{
	/// <summary>
	/// This class represents a strongly typed <c>CategoryTypeRefData</c> <see cref="Fenlalio.CommonLibrary.Entities.InsertTable{T}" />
	/// that is used when inserting a batch of <see cref="CategoryTypeRefData" /> instances. This type is generated 
	/// based of the stored procedure parameter named <c>CategoryTypeRefDataTable</c> defined as a user defined table type
	/// using the following definition:
	/// <pre>
	/// CREATE TYPE [dbo].[CategoryTypeRefDataTable] AS TABLE(
	/// 	[Name] [nvarchar](100) NULL,
	///	[Scope] [nvarchar](100) NULL,
	///	[Description] [nvarchar](200) NULL,
	///	[Code] [nvarchar](100) NOT NULL,
	///	[IsActive] [bit] NOT NULL,
	///	[HtmlCode] [nvarchar](100) NULL,
	///	[DefaultLanguage] [nvarchar](10) NULL,
	///	[PersistOrder] [int] NOT NULL
	/// )
	/// </pre>
	/// </summary>
    public class CategoryTypeRefDataInsertTable : InsertTable<CategoryTypeRefData>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CategoryTypeRefDataInsertTable() : base() {}
        
        /// <summary>
        /// Constructor that allows the passing of an <c>IEnumerable {T}</c> to the base constructor
        /// </summary>
        public CategoryTypeRefDataInsertTable(IEnumerable<CategoryTypeRefData> list) : base(list) {}

        /// <summary>
        /// Returns an IEnumerator{SqlDataRecord} enumerator. This method is used internally by the framework        
        /// </summary>
        System.Collections.Generic.IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator() 
        {
           			
			// Names, order, types and lengths must match the CategoryTypeRefDataTable type above.
			// The ordinals 0 to 7 below index this array.
			SqlMetaData[] columns = new SqlMetaData[]
			{
				new SqlMetaData("Name", SqlDbType.NVarChar, 100)
				,new SqlMetaData("Scope", SqlDbType.NVarChar, 100)
				,new SqlMetaData("Description", SqlDbType.NVarChar, 200)
				,new SqlMetaData("Code", SqlDbType.NVarChar, 100)
				,new SqlMetaData("IsActive", SqlDbType.Bit)
				,new SqlMetaData("HtmlCode", SqlDbType.NVarChar, 100)
				,new SqlMetaData("DefaultLanguage", SqlDbType.NVarChar, 10)
				,new SqlMetaData("PersistOrder", SqlDbType.Int)
			};
			
			// One record is reused for every row, so each yield hands back the same instance
			// holding new values. A consumer must read it before advancing; references kept across
			// rows all show the last row.
			SqlDataRecord record = new SqlDataRecord(columns);

            // Only Name, Scope, Description, HtmlCode and DefaultLanguage may go out as NULL. Code,
            // IsActive and PersistOrder map to NOT NULL columns and are written without checks.
            foreach (CategoryTypeRefData item in this)
            {
                
				//Name
				if(item.Name != null && item.Name.Value != null)
				{
				    record.SetString(0, (string)item.Name);
				}
				else
				{
					// Every column is set on every pass, NULLs included, so nothing from the
					// previous row stays in the reused record.
					record.SetDBNull(0);
				}
				
				//Scope
				if(item.Scope != null && item.Scope.Value != null)
				{
				    record.SetString(1, (string)item.Scope);
				}
				else
				{
					record.SetDBNull(1);
				}
				
				//Description
				if(item.Description != null && item.Description.Value != null)
				{
				    record.SetString(2, (string)item.Description);
				}
				else
				{
					record.SetDBNull(2);
				}
				
				//Code
				
				    record.SetString(3, (System.String)item.Code);
				
				
				//IsActive
				
				    record.SetBoolean(4, (System.Boolean)item.IsActive);
				
				
				//HtmlCode
				if(item.HtmlCode != null && item.HtmlCode.Value != null)
				{
				    record.SetString(5, (string)item.HtmlCode);
				}
				else
				{
					record.SetDBNull(5);
				}
				
				//DefaultLanguage
				if(item.DefaultLanguage != null)
				{
				    record.SetString(6, (System.String)item.DefaultLanguage);
				}
				else
				{
					record.SetDBNull(6);
				}
				
				
				//PersistOrder
				
				    record.SetInt32(7, (System.Int32)item.PersistOrder);
				
				
				//Manage Generated Property
				item.PrepareDataRecord(record);
                
                yield return record;                                   
               
            }
        }
    }
}

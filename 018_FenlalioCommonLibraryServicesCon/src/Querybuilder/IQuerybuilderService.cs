/*
 * Declares the WCF contract for the query builder. It has operations that initialise folder-edit,
 * sample and column-selection models and one that executes a query. It also declares the enums for
 * column kinds, data types, filter controls, filter operators, filter kinds and sort direction.
 * Each operation exchanges one request and one response message, and the enums travel by member
 * name as part of the contract.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
	#region // ========== SERVICE CONTRACT ==========

	[ServiceContract(Namespace = "http://www.procurement-platform.example/commonlibrary/Querybuilder")]
	public interface IQuerybuilderService : IService
	{
		[OperationContract]
		InitQueryFolderEditModelResponseMessage InitQueryFolderEditModel(InitQueryFolderEditModelRequestMessage request);

		[OperationContract]
		InitQueryBuilderSampleModelResponseMessage InitQueryBuilderSampleModel(InitQueryBuilderSampleModelRequestMessage request);

		[OperationContract]
		InitQueryBuilderColumnSelectModelResponseMessage InitQueryBuilderColumnSelectModel(InitQueryBuilderColumnSelectModelRequestMessage request);

		[OperationContract]
		ExecuteQueryResponseMessage ExecuteQuery(ExecuteQueryRequestMessage request);
	}

	#endregion

	#region // ========== DATA CONTRACTS ==========

	[Serializable]
	[DataContract]
	public enum ColumnTypeDataContract
	{
		[EnumMember]
		Data,

		[EnumMember]
		DetailLink,

	}

	/// <summary>
	/// String is 0, so an unassigned field of this type reads as String. The scalar types run from
	/// 0 to 13, and Aggregation (14) and Composition (15) follow them.
	/// </summary>
	[Serializable]
	[DataContract]
	public enum DataTypeDataContract
	{
		[EnumMember]
		String,
		
		[EnumMember]
		Int,
		
		[EnumMember]
		Double,
		
		[EnumMember]
		DateTime,
		
		[EnumMember]
		NieId,
		
		[EnumMember]
		Boolean,
		
		[EnumMember]
		Char,
		
		[EnumMember]
		ByteArray,
		
		[EnumMember]
		Short,
		
		[EnumMember]
		Int64,
		
		[EnumMember]
		Float,
		
		[EnumMember]
		Guid,
		
		[EnumMember]
		Decimal,
		
		[EnumMember]
		Enum,
		
		[EnumMember]
		Aggregation,
		
		[EnumMember]
		Composition,
		
	}

	[Serializable]
	[DataContract]
	public enum FilterControlTypeDataContract
	{
		[EnumMember]
		TextBox,

		[EnumMember]
		DateBox,

		[EnumMember]
		SelectBoolean,

		[EnumMember]
		SelectEnum,

	}

	/// <summary>
	/// Every member gets an implicit number, from Equals at 0 to IsNotNull at 9. A default value of
	/// this type is therefore Equals.
	/// </summary>
	[Serializable]
	[DataContract]
	public enum FilterOperatorDataContract
	{
		[EnumMember]
		Equals,
		
		[EnumMember]
		NotEquals,
		
		[EnumMember]
		LessThan,
		
		[EnumMember]
		LessOrEqualThan,
		
		[EnumMember]
		GreaterThan,
		
		[EnumMember]
		GreaterOrEqualThan,
		
		[EnumMember]
		Like,
		
		[EnumMember]
		NotLike,
		
		[EnumMember]
		IsNull,
		
		[EnumMember]
		IsNotNull,
		
	}

	[Serializable]
	[DataContract]
	public enum FilterTypeDataContract
	{
		[EnumMember]
		Input,

		[EnumMember]
		Field,

	}

	/// <summary>
	/// ASC is 0 and DESC is 1, so a default-initialised direction means ascending.
	/// </summary>
	[Serializable]
	[DataContract]
	public enum OrderByDirectionDataContract
	{
		[EnumMember]
		ASC,

		[EnumMember]
		DESC,

	}
	
	#endregion

	#region // ========== CUSTOM MERGE REGION DATA ==========
	#endregion

}

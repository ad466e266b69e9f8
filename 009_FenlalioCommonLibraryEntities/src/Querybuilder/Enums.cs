namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{
    /// <summary>
    /// Kind of a query result column, in the order of ColumnTypeDataContract.
    /// </summary>
    public enum ColumnTypeEnum
    {
        Data,
        DetailLink
    }

    /// <summary>
    /// Data type of a query column, parameter or attribute, in the order of DataTypeDataContract;
    /// the values are stored as numbers.
    /// </summary>
    public enum DataTypeEnum
    {
        String,
        Int,
        Double,
        DateTime,
        NieId,
        Boolean,
        Char,
        ByteArray,
        Short,
        Int64,
        Float,
        Guid,
        Decimal,
        Enum,
        Aggregation,
        Composition
    }

    /// <summary>
    /// Input control a filter is shown with, in the order of FilterControlTypeDataContract.
    /// </summary>
    public enum FilterControlTypeEnum
    {
        TextBox,
        DateBox,
        SelectBoolean,
        SelectEnum
    }

    /// <summary>
    /// Comparison a where clause applies, in the order of FilterOperatorDataContract. IsNull and
    /// IsNotNull take no operand.
    /// </summary>
    public enum FilterOperatorEnum
    {
        Equals,
        NotEquals,
        LessThan,
        LessOrEqualThan,
        GreaterThan,
        GreaterOrEqualThan,
        Like,
        NotLike,
        IsNull,
        IsNotNull
    }

    /// <summary>
    /// Whether a filter compares against a value entered by the user or against another field,
    /// in the order of FilterTypeDataContract.
    /// </summary>
    public enum FilterTypeEnum
    {
        Input,
        Field
    }

    /// <summary>
    /// Direction of an order by clause, in the order of OrderByDirectionDataContract.
    /// </summary>
    public enum OrderByDirectionEnum
    {
        ASC,
        DESC
    }

    /// <summary>
    /// Serialization type codes of the query builder entities that take theirs from here. Each
    /// value keys binary and XML streams, so it must stay unique among all entity type codes and
    /// must not change.
    /// </summary>
    public enum EntityTypeObjectsCode
    {
        CustomQueryCodeType = -611893204
    }
}

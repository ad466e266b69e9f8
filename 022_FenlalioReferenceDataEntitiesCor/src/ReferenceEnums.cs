/*
 * Enumerations for reference data kinds, search ordering and an active/inactive state.
 */
namespace Fenlalio.ReferenceData.Entities.Core
{
    #region ReferenceDataTypeEnum
    /// <summary>
    /// The default value is TimeZoneRefData, the first member, so an unset tag selects it.
    /// </summary>
    public enum ReferenceDataTypeEnum
    {
        TimeZoneRefData,
        CurrencyRefData,
        CommercialTermRefData,
        IndustrialClassificationRefData,
        CultureRefData
    }
    #endregion
    #region ReferenceDataSearchOrderParamEnum
    public enum ReferenceDataSearchOrderParamEnum
    {
        TypeASC,
        TypeDESC
    }
    #endregion
    #region StateEnum
    public enum StateEnum
    {
        Inactive,
        Active
    }
    #endregion
}

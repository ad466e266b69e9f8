/*
 * Lists the data types a dynamic view element can be declared as: text and booleans, dates,
 * integer and decimal numbers, currency, URL, company and Guid.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DynamicView
{
    public enum ViewElementType
    {
        Text,
        String,
        Bool,
        Boolean,
        DateTime,
        Date,
        Numeric,
        Integer,
        Int,
        Short,
        Float,
        Number,
        Currency,
        URL,
        Company,
        Int64,
        Long,
        Decimal,
        Double
        ,
        Guid
    }
}

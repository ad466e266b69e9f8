using System;

namespace Fenlalio.CommonLibrary.Common
{
    /// <summary>
    /// Kind of number a field holds; each has its own portal number settings.
    /// </summary>
    public enum NumberDataMask
    {
        SHORT,
        INTEGER,
        LONG,
        FLOAT,
        DOUBLE,
        DECIMAL,
        Percent,
        Currency,
        UnsignedFloat,
        Short = SHORT,
        Integer = INTEGER,
        Int = INTEGER,
        Long = LONG,
        Int64 = LONG,
        Float = FLOAT,
        Double = DOUBLE,
        Decimal = DECIMAL
    }

    /// <summary>
    /// How a number is formatted.
    /// </summary>
    [Flags]
    public enum NumberFormatOptions
    {
        UseThousandsSeparator = 1,
        FixedDecimalDigits = 2,
        Disabled = 4,
        AllowNegative = 8,
        Currency = 16,
        Grouping = UseThousandsSeparator,
        ThousandSeparator = UseThousandsSeparator,
        DecimalPadding = FixedDecimalDigits,
        FixedDecimals = FixedDecimalDigits,
        Span = Disabled
    }

    /// <summary>
    /// How numbers are rounded on a portal.
    /// </summary>
    public enum RoundingOptions
    {
        Ceiling
    }
}

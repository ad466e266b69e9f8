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
        DECIMAL
    }

    /// <summary>
    /// How a number is formatted.
    /// </summary>
    [Flags]
    public enum NumberFormatOptions
    {
        UseThousandsSeparator = 1,
        FixedDecimalDigits = 2,
        Disabled = 4
    }

    /// <summary>
    /// How numbers are rounded on a portal.
    /// </summary>
    public enum RoundingOptions
    {
        Ceiling
    }
}

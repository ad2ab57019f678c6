/// <summary>
/// The layouts DateMaskedTextBox can show. DATE is the default, the date-only mask its
/// constructor builds.
/// </summary>
public enum DateMode
{
    DATE,
    TIME,
    DATETIME
}

/// <summary>
/// The fields of a DateMaskedTextBox layout.
/// </summary>
public enum DateSegment
{
    Day,
    Month,
    Year,
    Hours,
    Minutes
}

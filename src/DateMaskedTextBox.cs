/*
 * Turns a masked text box into a date, time or date-and-time editor that works one field at a
 * time. ApplyMode builds a mask from the current culture's short date pattern and separators, and
 * the field boundary methods find each field by searching that mask, so Mask is the state that all
 * field logic reads. Fields are named by their place in the mask: the first is treated as the day,
 * the second as the month and the third as the year. CurrentSegment maps the caret to a field, and
 * the Previous and Next families step around the fields in a cycle. Key handlers rewrite Text one
 * field at a time, and the key, mouse and focus handlers move the caret between fields, while
 * GetDateValue and SetDateValue convert between the text and a DateTime or DBNull.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Globalization;

public sealed partial class DateMaskedTextBox : MaskedTextBox
{
    /// <summary>
    /// The layout chosen by ApplyMode; the Start, End and Segment methods branch on it, so it has
    /// to agree with the current Mask.
    /// </summary>
    private DateMode mode;
    /// <summary>
    /// Value captured by OnGotFocus, against which HasChanges compares the current GetDateValue
    /// result.
    /// </summary>
    private object originalValue;

    public DateMaskedTextBox()
    {
        // The invariant culture shows each mask separator as itself, so a period stays a period
        // and the text keeps the culture's own date separator.
        Culture = CultureInfo.InvariantCulture;
        // Builds the date mask field by field from the pattern's separator positions. For
        // "MM/dd/yyyy" with "/", the first separator is at 2, the last is at 5 and the length is
        // 10, giving fields of 2, 5-2-1 = 2 and 10-5-1 = 4 repeats of the resolved mask string.
        Mask = Repeat(date.IndexOf(dateSeparator), StringResolver.GetString(-1066129312)) +
            dateSeparator +
            Repeat(date.LastIndexOf(dateSeparator) - date.IndexOf(dateSeparator) - 1, StringResolver.GetString(-1066129312)) +
            dateSeparator +
            Repeat(date.Length - date.LastIndexOf(dateSeparator) - 1, StringResolver.GetString(-1066129312));
        // Typed characters replace rather than insert, so text after the caret does not shift.
        InsertKeyMode = InsertKeyMode.Overwrite;
        // The Validating handler can cancel leaving the control when the text is neither blank nor
        // a valid date from 1900 on.
        Validating += new CancelEventHandler(DateMaskedTextBox_Validating);
    }

    /// <summary>
    /// Read from the current culture on each access, so the layout follows the thread culture at
    /// the time of the call. A one-letter day or month becomes two letters, so "M/d/yyyy" gives
    /// fields as wide as "MM/dd/yyyy".
    /// </summary>
    private string date
    {
        get
        {
            return DateTimeFormatInfo.CurrentInfo.ShortDatePattern.Replace("dd", "d").Replace("d", "dd").Replace("MM", "M").Replace("M", "MM");
        }
    }
    /// <summary>
    /// The field boundary methods search Mask for this string, so it has to match the separator the
    /// mask was built with; it is read again from the thread culture on each access.
    /// </summary>
    private string dateSeparator
    {
        get
        {
            return DateTimeFormatInfo.CurrentInfo.DateSeparator;
        }
    }
    /// <summary>
    /// HoursStart, YearEnd and CurrentSegment find the boundary between the date and time parts by
    /// searching Mask for this string.
    /// </summary>
    public string GetDateTimeSeparator()
    {
        return StringResolver.GetString(-1066129384);
    }
    private string timeSeparator
    {
        get
        {
            return StringResolver.GetString(-1066129392);
        }
    }

    public DateMode GetMode()
    {
        return mode;
    }

    /// <summary>
    /// Stores the mode and rebuilds Mask. DATE uses the culture's date fields, TIME uses an hours
    /// piece and a minutes piece around the time separator, and any other mode, DATETIME included,
    /// uses the date fields followed by the date-time separator and the time pieces.
    /// </summary>
    public void ApplyMode(DateMode displayType)
    {
        mode = displayType;
        string mask;
        switch (mode)
        {
            case DateMode.DATE:
                mask = Repeat(date.IndexOf(dateSeparator), StringResolver.GetString(-1066129312)) +
                           dateSeparator +
                           Repeat(date.LastIndexOf(dateSeparator) - date.IndexOf(dateSeparator) - 1, StringResolver.GetString(-1066129312)) +
                           dateSeparator +
                           Repeat(date.Length - date.LastIndexOf(dateSeparator) - 1, StringResolver.GetString(-1066129312));
                break;
            case DateMode.TIME:
                mask = StringResolver.GetString(-1066129400) + timeSeparator + StringResolver.GetString(-1066129400);
                break;
            default:
                mask = Repeat(date.IndexOf(dateSeparator), StringResolver.GetString(-1066129312)) +
                           dateSeparator +
                           Repeat(date.LastIndexOf(dateSeparator) - date.IndexOf(dateSeparator) - 1, StringResolver.GetString(-1066129312)) +
                           dateSeparator +
                           Repeat(date.Length - date.LastIndexOf(dateSeparator) - 1, StringResolver.GetString(-1066129312)) +
                           GetDateTimeSeparator() +
                           StringResolver.GetString(-1066129400) +
                           timeSeparator +
                           StringResolver.GetString(-1066129400);
                break;
        }

        Mask = mask;
    }

    /// <summary>
    /// Extends Text with the tail of the blank layout when it is shorter, so Substring calls at
    /// mask positions cannot run past its end; for example, a 6-character Text against a
    /// 10-character layout gets layout characters 6 to 9 appended.
    /// </summary>
    private string PaddedText()
    {
        string text = Text;
        if (text.Length < GetDefaultDateTimeFormat().Length)
        {
            text += GetDefaultDateTimeFormat().Substring(text.Length);
        }
        return text;
    }

    /// <summary>
    /// Builds the blank text for the current mode. Field widths are measured on the current Mask,
    /// so the result only lines up after ApplyMode has set the mask for the same mode.
    /// GetDateValue, SetDateValue, ClearValues and Validating compare Text against it or reset Text
    /// to it.
    /// </summary>
    private string GetDefaultDateTimeFormat()
    {
        string defaultText = string.Empty;
        if (GetMode() == DateMode.DATE)
        {
            defaultText = Repeat(DayLength(), StringResolver.GetString(-1066129384)) +
                dateSeparator +
                Repeat(MonthLength(), StringResolver.GetString(-1066129384)) +
                dateSeparator +
                Repeat(YearLength(), StringResolver.GetString(-1066129384));
        }
        else if (GetMode() == DateMode.TIME)
        {
            defaultText = StringResolver.GetString(-1066129407) + timeSeparator + StringResolver.GetString(-1066129407);
        }
        else
        {
            defaultText = Repeat(DayLength(), StringResolver.GetString(-1066129384)) +
                dateSeparator +
                Repeat(MonthLength(), StringResolver.GetString(-1066129384)) +
                dateSeparator +
                Repeat(YearLength(), StringResolver.GetString(-1066129384)) +
                GetDateTimeSeparator() +
                StringResolver.GetString(-1066129400) +
                timeSeparator +
                StringResolver.GetString(-1066129400);
        }
        return defaultText;
    }

    /// <summary>
    /// In DATE mode the mask has no time separator, so this yields 0 while MinutesEnd returns -1;
    /// GetSegmentText skips any field whose end is negative.
    /// </summary>
    private int MinutesStart()
    {
        return Mask.IndexOf(timeSeparator) + 1;
    }
    private int MinutesEnd()
    {
        if (GetMode() != DateMode.DATE)
        {
            return Mask.Length - 1;
        }
        return -1;
    }
    /// <summary>
    /// Outside DATETIME the hours either come first in the mask (TIME) or are absent (DATE, where
    /// HoursEnd is negative).
    /// </summary>
    private int HoursStart()
    {
        if (GetMode() != DateMode.DATETIME)
        {
            return 0;
        }
        return Mask.IndexOf(GetDateTimeSeparator()) + 1;
    }
    private int HoursEnd()
    {
        return Mask.IndexOf(timeSeparator) - 1;
    }
    /// <summary>
    /// With a 2/2/4 date layout, the first field runs from 0 to 1, the second from 3 to 4 and the
    /// third from 6 to 9, and each length is End - Start + 1.
    /// </summary>
    private int DayLength()
    {
        return DayEnd() - DayStart() + 1;
    }
    private int DayStart()
    {
        return 0;
    }
    private int DayEnd()
    {
        return Mask.IndexOf(dateSeparator) - 1;
    }
    private int MonthLength()
    {
        return MonthEnd() - MonthStart() + 1;
    }
    private int MonthStart()
    {
        return Mask.IndexOf(dateSeparator) + 1;
    }
    private int MonthEnd()
    {
        return Mask.LastIndexOf(dateSeparator) - 1;
    }
    private int YearLength()
    {
        return YearEnd() - YearStart() + 1;
    }
    private int YearStart()
    {
        return Mask.LastIndexOf(dateSeparator) + 1;
    }
    /// <summary>
    /// In DATETIME the year stops before the date-time separator; in DATE it runs to the end of
    /// the mask. -1 means there is no year field in TIME mode.
    /// </summary>
    private int YearEnd()
    {
        if (GetMode() == DateMode.TIME)
        {
            return -1;
        }
        if (GetMode() != DateMode.DATETIME)
        {
            return Mask.Length - 1;
        }
        return Mask.IndexOf(GetDateTimeSeparator()) - 1;
    }

    /// <summary>
    /// The Current family resolves the field under the caret and returns its bounds. It is
    /// recomputed from SelectionStart on every call, so changing SelectionStart between calls gives
    /// another field's bounds.
    /// </summary>
    private int CurrentLength()
    {
        return CurrentEnd() - CurrentStart() + 1;
    }
    private int CurrentStart()
    {
        switch (CurrentSegment())
        {
            case DateSegment.Minutes:
                return MinutesStart();
            case DateSegment.Hours:
                return HoursStart();
            case DateSegment.Day:
                return DayStart();
            case DateSegment.Month:
                return MonthStart();
            default:
                return YearStart();
        }
    }
    private int CurrentEnd()
    {
        switch (CurrentSegment())
        {
            case DateSegment.Minutes:
                return MinutesEnd();
            case DateSegment.Hours:
                return HoursEnd();
            case DateSegment.Day:
                return DayEnd();
            case DateSegment.Month:
                return MonthEnd();
            default:
                return YearEnd();
        }
    }

    /// <summary>
    /// Classifies SelectionStart by the separators that lie before and after it in Mask. A caret
    /// sitting on a separator counts as the field to its left, which is why moves place the caret
    /// at End + 1. In a 2/2/4 layout, position 4 has separators on both sides (Month), position 6
    /// has one only before it (Year), and position 2 has none before it (Day).
    /// </summary>
    private DateSegment CurrentSegment()
    {
        int position = SelectionStart;
        string before = Mask.Substring(0, position);
        string after = Mask.Substring(position);
        if (GetMode() == DateMode.DATE)
        {
            if (before.Contains(dateSeparator) && after.Contains(dateSeparator))
            {
                return DateSegment.Month;
            }
            if (before.Contains(dateSeparator) && !after.Contains(dateSeparator))
            {
                return DateSegment.Year;
            }
            return DateSegment.Day;
        }
        if (GetMode() == DateMode.DATETIME)
        {
            // Past the date-time separator, only the time part up to the caret is checked for the
            // time separator; a caret exactly on that separator still counts as part of the date.
            if (before.Length > Mask.IndexOf(GetDateTimeSeparator()))
            {
                before = Mask.Substring(Mask.IndexOf(GetDateTimeSeparator()) + 1, position - Mask.IndexOf(GetDateTimeSeparator()) - 1);
                if (before.Contains(timeSeparator))
                {
                    return DateSegment.Minutes;
                }
                return DateSegment.Hours;
            }
            before = Mask.Substring(0, position);
            // The after-text is cut at the date-time separator, so only separators in the date
            // part decide between Month and Year.
            after = Mask.Substring(position, Mask.IndexOf(GetDateTimeSeparator()) - position);
            if (before.Contains(dateSeparator) && after.Contains(dateSeparator))
            {
                return DateSegment.Month;
            }
            if (before.Contains(dateSeparator) && !after.Contains(dateSeparator))
            {
                return DateSegment.Year;
            }
            return DateSegment.Day;
        }
        if (before.Contains(timeSeparator))
        {
            return DateSegment.Minutes;
        }
        return DateSegment.Hours;
    }

    /// <summary>
    /// Reads the trimmed current field as a number: empty text gives 0, and anything else goes
    /// through Convert.ToInt16, which throws for text that is not an integer within Int16 range.
    /// </summary>
    private int GetCurrentSegmentValue()
    {
        string value = CurrentSelectedString().Trim();
        if (string.IsNullOrEmpty(value) || Convert.ToInt16(value) == 0)
        {
            return 0;
        }
        return Convert.ToInt16(value);
    }

    /// <summary>
    /// Rewrites only the current field and keeps the padded text on both sides. A positive value is
    /// formatted with a custom format made of the resolved mask string repeated once per field
    /// character. Zero fills the field with one resolved string for hours and minutes and another
    /// for date fields, and a negative value leaves Text unchanged. SelectionStart is restored
    /// afterwards because the field lookups depend on it.
    /// </summary>
    private void SetCurrentSegmentValue(int value)
    {
        int currentPos = SelectionStart;
        string firstPart = PaddedText().Substring(0, CurrentStart());
        string lastPart = PaddedText().Substring(CurrentEnd() + 1);
        if (value > 0)
        {
            Text = firstPart + value.ToString(Repeat(CurrentLength(), StringResolver.GetString(-1066129312))) + lastPart;
        }
        else if (value == 0)
        {
            if (CurrentSegment() == DateSegment.Hours || CurrentSegment() == DateSegment.Minutes)
            {
                Text = firstPart + Repeat(CurrentLength(), StringResolver.GetString(-1066129312)) + lastPart;
            }
            else
            {
                Text = firstPart + Repeat(CurrentLength(), StringResolver.GetString(-1066129384)) + lastPart;
            }
        }
        SelectionStart = currentPos;
    }

    /// <summary>
    /// Returns empty when the caret's field does not exist in this mode, which leaves its length
    /// zero or negative.
    /// </summary>
    private string CurrentSelectedString()
    {
        if (CurrentLength() <= 0)
        {
            return string.Empty;
        }
        return PaddedText().Substring(CurrentStart(), CurrentLength());
    }

    /// <summary>
    /// These mirror the Current family, but for the field before the caret's field; ClearValues and
    /// JumpToNextField use them.
    /// </summary>
    private int PreviousLength()
    {
        return PreviousEnd() - PreviousStart() + 1;
    }
    private int PreviousStart()
    {
        switch (PreviousSegment())
        {
            case DateSegment.Minutes:
                return MinutesStart();
            case DateSegment.Hours:
                return HoursStart();
            case DateSegment.Day:
                return DayStart();
            case DateSegment.Month:
                return MonthStart();
            default:
                return YearStart();
        }
    }
    private int PreviousEnd()
    {
        switch (PreviousSegment())
        {
            case DateSegment.Minutes:
                return MinutesEnd();
            case DateSegment.Hours:
                return HoursEnd();
            case DateSegment.Day:
                return DayEnd();
            case DateSegment.Month:
                return MonthEnd();
            default:
                return YearEnd();
        }
    }
    /// <summary>
    /// The reverse of NextSegment's cycle, so the first field's predecessor is the last field of
    /// the mode.
    /// </summary>
    private DateSegment PreviousSegment()
    {
        switch (CurrentSegment())
        {
            case DateSegment.Minutes:
                return DateSegment.Hours;
            case DateSegment.Hours:
                if (GetMode() != DateMode.DATETIME)
                {
                    return DateSegment.Minutes;
                }
                return DateSegment.Year;
            case DateSegment.Day:
                if (GetMode() != DateMode.DATETIME)
                {
                    return DateSegment.Year;
                }
                return DateSegment.Minutes;
            case DateSegment.Month:
                return DateSegment.Day;
            default:
                return DateSegment.Month;
        }
    }

    private int NextLength()
    {
        return NextEnd() - NextStart() + 1;
    }
    private int NextStart()
    {
        switch (NextSegment())
        {
            case DateSegment.Minutes:
                return MinutesStart();
            case DateSegment.Hours:
                return HoursStart();
            case DateSegment.Day:
                return DayStart();
            case DateSegment.Month:
                return MonthStart();
            default:
                return YearStart();
        }
    }
    private int NextEnd()
    {
        switch (NextSegment())
        {
            case DateSegment.Minutes:
                return MinutesEnd();
            case DateSegment.Hours:
                return HoursEnd();
            case DateSegment.Day:
                return DayEnd();
            case DateSegment.Month:
                return MonthEnd();
            default:
                return YearEnd();
        }
    }
    /// <summary>
    /// Steps forward with wrap-around: DATE cycles Day, Month, Year; TIME cycles Hours, Minutes;
    /// DATETIME goes Day, Month, Year, Hours, Minutes and back to Day.
    /// </summary>
    private DateSegment NextSegment()
    {
        switch (CurrentSegment())
        {
            case DateSegment.Minutes:
                if (GetMode() != DateMode.DATETIME)
                {
                    return DateSegment.Hours;
                }
                return DateSegment.Day;
            case DateSegment.Hours:
                return DateSegment.Minutes;
            case DateSegment.Day:
                return DateSegment.Month;
            case DateSegment.Month:
                return DateSegment.Year;
            default:
                if (GetMode() != DateMode.DATETIME)
                {
                    return DateSegment.Day;
                }
                return DateSegment.Hours;
        }
    }

    /// <summary>
    /// Returns DBNull when every field reads 0, where fields absent from the mode also read 0. In
    /// that case, if the control is not focused, it also resets Text to the blank layout, so
    /// callers such as HasChanges can rewrite the text. Otherwise the whole Text goes through
    /// Convert.ToDateTime with the current culture, and any exception yields DBNull.
    /// </summary>
    public object GetDateValue()
    {
        if (GetSegmentValue(DateSegment.Day) == 0 && GetSegmentValue(DateSegment.Month) == 0 && GetSegmentValue(DateSegment.Year) == 0 && GetSegmentValue(DateSegment.Hours) == 0 && GetSegmentValue(DateSegment.Minutes) == 0)
        {
            if (!Focused)
            {
                Text = GetDefaultDateTimeFormat();
            }
            return System.DBNull.Value;
        }
        else
        {
            try
            {
                return Convert.ToDateTime(Text);
            }
            catch
            {
                return System.DBNull.Value;
            }
        }
    }

    /// <summary>
    /// The value has to be DBNull.Value or a boxed DateTime; anything else, null included, makes
    /// the cast throw. DateTime.MinValue is treated like DBNull. A date is written with the same
    /// widened pattern the mask was built from, so the text lines up with the mask fields.
    /// </summary>
    public void SetDateValue(object value)
    {
        if (value == DBNull.Value || (DateTime)value == DateTime.MinValue)
        {
            Text = GetDefaultDateTimeFormat();
            // With the caret at 0, CurrentEnd is the first field's last index, so the caret ends
            // up inside the first field.
            SelectionStart = 0;
            SelectionStart = CurrentEnd();
        }
        else 
        {
            // Hours are written on the 24-hour clock, and only the fields the mode's mask holds.
            Text = ((DateTime)value).ToString(GetMode() == DateMode.DATE ? date : GetMode() == DateMode.TIME ? "HH:mm" : date + GetDateTimeSeparator() + "HH:mm");
            SelectionStart = 0;
            JumpToSelectedFillable();
        }
    }
   
    public object GetBoundValue()
    {
        return originalValue;
    }

    public void SetBoundValue(object value)
    {
        if (originalValue != value)
        {
            originalValue = value;
        }
    }

    /// <summary>
    /// Object.Equals compares boxed DateTimes by value and DBNull.Value with itself, so an
    /// unchanged empty value or an unchanged date reports no change. Because this calls
    /// GetDateValue, it can reset Text when the control is unfocused.
    /// </summary>
    public bool HasChanges()
    {
        return !Equals(GetBoundValue(), GetDateValue());
    }

    /// <summary>
    /// Repeats showValue count times. A count of zero or less returns an empty string.
    /// </summary>
    private string Repeat(int count, string showValue)
    {
        string returnValue = string.Empty;
        for (int i = 1; i <= count; i++)
        {
            returnValue += showValue;
        }
        return returnValue;
    }

    /// <summary>
    /// If the caret's field is full after trimming, the whole field is selected so the next digit
    /// replaces it (see OnKeyPress). Otherwise the selection collapses and the caret goes just past
    /// the field's end, where CurrentSegment still reports the same field.
    /// </summary>
    private void JumpToSelectedFillable()
    {
        if (CurrentSelectedString().Trim().Length == CurrentLength())
        {
            Select(CurrentStart(), CurrentLength());
            return;
        }
        SelectionLength = 0;
        SelectionStart = CurrentEnd() + 1;
    }

    /// <summary>
    /// Forward puts the caret just past the next field's end, or at 0 if that field has no end in
    /// this mode; backward puts it just past the previous field's end. For example, moving forward
    /// from Day in a 2/2/4 layout sets position 5, which CurrentSegment reads as Month. Always
    /// returns true.
    /// </summary>
    private bool JumpToNextField(bool forward)
    {
        if (forward)
        {
            SelectionStart = NextEnd() >= 0 ? NextEnd() + 1 : 0;
        }
        else
        {
            SelectionStart = PreviousEnd() + 1;
        }
        JumpToSelectedFillable();
        return true;
    }

    /// <summary>
    /// Blanks the current field, then moves toward the neighbour in the key's direction. The
    /// neighbour is selected if it is full; otherwise the caret goes past its end, or stays past
    /// the current field if the neighbour has no bounds. Once the whole text is blank, the caret
    /// returns to the first field.
    /// </summary>
    private void ClearValues(bool back)
    {
        if (ReadOnly)
        {
            return;
        }
        if (back)
        {
            SetCurrentSegmentValue(0);
            if (GetSegmentText(PreviousSegment()).Length == PreviousLength())
            {
                SelectionStart = PreviousStart();
                JumpToSelectedFillable();
            }
            else if (PreviousEnd() >= 0)
            {
                SelectionStart = PreviousEnd() + 1;
            }
            else
            {
                SelectionStart = CurrentEnd() + 1;
            }
        }
        else
        {
            SetCurrentSegmentValue(0);
            if (GetSegmentText(NextSegment()).Length == NextLength())
            {
                SelectionStart = NextStart() + 1;
                JumpToSelectedFillable();
            }
            else if (NextEnd() >= 0)
            {
                SelectionStart = NextEnd() + 1;
            }
            else
            {
                SelectionStart = CurrentEnd() + 1;
            }
        }
        if (PaddedText() == GetDefaultDateTimeFormat())
        {
            SelectionStart = 0;
            JumpToSelectedFillable();
        }
    }

    /// <summary>
    /// Handles Backspace inside a partly filled field. It drops the field's last character and
    /// shifts the rest one place right behind a resolved filler, so a two-character field holding
    /// "12" keeps "1" in its second place. The caret is restored after the Text assignment so the
    /// field lookups still find this field.
    /// </summary>
    private void DecrementFromCurrentPosition()
    {
        if (ReadOnly)
        {
            return;
        }
        int currentPos = SelectionStart;
        Text = PaddedText().Substring(0, CurrentStart()) +
            StringResolver.GetString(-1066129384) +
            CurrentSelectedString().Substring(0, CurrentLength() - 1) +
            PaddedText().Substring(CurrentEnd() + 1);
        SelectionStart = currentPos;
    }

    /// <summary>
    /// Works like GetCurrentSegmentValue but for a named field. An absent field gives empty text
    /// and so 0, which lets GetDateValue test all five fields in every mode.
    /// </summary>
    private int GetSegmentValue(DateSegment segment)
    {
        string value = GetSegmentText(segment);
        if (string.IsNullOrEmpty(value) || Convert.ToInt16(value) == 0)
        {
            return 0;
        }
        return Convert.ToInt16(value);
    }

    /// <summary>
    /// Reads a field from the padded text and trims it; a negative End marks a field the current
    /// mode lacks, and that field comes back empty.
    /// </summary>
    private string GetSegmentText(DateSegment segment)
    {
        string value = string.Empty;
        switch (segment)
        {
            case DateSegment.Day:
                if (DayEnd() >= 0)
                {
                    value = PaddedText().Substring(DayStart(), DayEnd() - DayStart() + 1).Trim();
                }
                break;
            case DateSegment.Month:
                if (MonthEnd() >= 0)
                {
                    value = PaddedText().Substring(MonthStart(), MonthEnd() - MonthStart() + 1).Trim();
                }
                break;
            case DateSegment.Year:
                if (YearEnd() >= 0)
                {
                    value = PaddedText().Substring(YearStart(), YearEnd() - YearStart() + 1).Trim();
                }
                break;
            case DateSegment.Hours:
                if (HoursEnd() >= 0)
                {
                    value = PaddedText().Substring(HoursStart(), HoursEnd() - HoursStart() + 1).Trim();
                }
                break;
            default:
                if (MinutesEnd() >= 0)
                {
                    value = PaddedText().Substring(MinutesStart(), MinutesEnd() - MinutesStart() + 1).Trim();
                }
                break;
        }
        return value;
    }

    /// <summary>
    /// The value on entry becomes the bound value for HasChanges, and the caret is then placed on
    /// the first field.
    /// </summary>
    protected override void OnGotFocus(EventArgs e) 
    {
        SetBoundValue(GetDateValue());
        base.OnGotFocus(e);
        SelectionStart = 0;
        JumpToSelectedFillable();
    }
    /// <summary>
    /// Blank text, ignoring trailing whitespace, is accepted. Any other text that does not convert,
    /// or that converts to a year before 1900, shows an error and sets Cancel, which keeps focus in
    /// the control.
    /// </summary>
    private void DateMaskedTextBox_Validating(object sender, CancelEventArgs e)
    {
        if (this.Text.TrimEnd() != GetDefaultDateTimeFormat().TrimEnd() && GetDateValue() == System.DBNull.Value)
        {
            MessageBox.Show("Please Enter valid date/time!", ServerSettings.GetTitle(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            e.Cancel = true;
            return;
        }
        if (GetDateValue() != System.DBNull.Value)
        {
            DateTime fetchedValueOfYear = (DateTime)GetDateValue();
            if (fetchedValueOfYear.Year < 1900)
            {
                MessageBox.Show("Invalid Year " + ((DateTime)GetDateValue()).Year.ToString() + " Please Enter valid date/time!", ServerSettings.GetTitle(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
        }
    }
    /// <summary>
    /// Returning true marks a key as handled, so the base masked text box never sees it. Space is
    /// swallowed, Left and Right move between whole fields, and Backspace with no selection in a
    /// non-empty field removes one character; any other Delete or Backspace clears the field and
    /// moves to the neighbour.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        if (keyData == Keys.Space)
        {
            return true;
        }
        if (keyData == Keys.Right || keyData == Keys.Left)
        {
            JumpToNextField(keyData == Keys.Right);
            return true;
        }
        if (keyData == Keys.Back && SelectionLength == 0 && CurrentSelectedString().Trim().Length > 0)
        {
            DecrementFromCurrentPosition();
            return true;
        }
        if (keyData == Keys.Delete || keyData == Keys.Back)
        {
            ClearValues(keyData == Keys.Back);
            return true;
        }
        if (keyData == Keys.Delete)
        {
            return true;
        }
        return base.ProcessCmdKey(ref msg, keyData);
    }
    
    /// <summary>
    /// Runs after the base handler has placed the caret at the click, then snaps the caret to the
    /// field there.
    /// </summary>
    protected override void OnMouseDown(MouseEventArgs e) 
    {
        base.OnMouseDown(e);
        if (e.Button == MouseButtons.Left) 
        {
            JumpToSelectedFillable();
        }
    }
    /// <summary>
    /// Keys are swallowed when the control is read-only, and so is any key other than a digit or
    /// the date separator. Typing the separator rewrites the current field from its numeric value
    /// and jumps to the next field.
    /// </summary>
    protected override void OnKeyPress(KeyPressEventArgs e)
    {
        if (ReadOnly)
        {
            e.Handled = true;
            return;
        }
        string numbers = "0123456789" + dateSeparator;
        if (numbers.IndexOf(e.KeyChar) < 0)
        {
            e.Handled = true;
            return;
        }
        if (e.KeyChar.ToString() == dateSeparator)
        {
            SetCurrentSegmentValue(GetCurrentSegmentValue());
            SelectionStart = NextStart();
            JumpToSelectedFillable();
            e.Handled = true;
            return;
        }
        string firstPart = PaddedText().Substring(0, CurrentStart());
        string lastPart = PaddedText().Substring(CurrentEnd() + 1);        
        string field = CurrentSelectedString().Trim();
        int currentPos = SelectionStart;
        // With a selection, the field is replaced by the new digit, right-aligned behind fillers.
        // Without one, if there is room, the trimmed digits move left and the new digit goes at
        // the end, so a two-character field holding "1" becomes "15" when 5 is typed. A full field
        // without a selection keeps its digits.
        if (SelectionLength > 0)
        {
            field = Repeat(CurrentLength() - 1, StringResolver.GetString(-1066129384)) + e.KeyChar;
        }
        else if (CurrentLength() > field.Length)
        {
            field = Repeat(CurrentLength() - field.Trim().Length - 1, StringResolver.GetString(-1066129384)) + field.Trim() + e.KeyChar;
            Text = firstPart + field + lastPart;
        }
        Text = firstPart + field + lastPart;
        SelectionStart = currentPos;
        // A full field sends the caret to the next field, unless it is the last field in the text,
        // and the field there is selected if it is full. A field still being filled keeps the
        // caret just past its end.
        if (CurrentLength() == field.Trim().Length)
        {
            if (CurrentEnd() != PaddedText().Length - 1)
            {
                SelectionStart = NextStart();
            }
            JumpToSelectedFillable();
        }
        else
        {
            SelectionStart = CurrentEnd() + 1;
        }
        e.Handled = true;
    }
    /// <summary>
    /// Any change to Mask is replaced by the layout for the stored mode.
    /// </summary>
    protected override void OnMaskChanged(EventArgs e)
    {
        ApplyMode(mode);
    }
}

/*
 * Drives field-by-field editing of a date and time shown as text, keeping CurrentDate and a list
 * of per-field records in step. A format string is expanded to a concrete pattern, split into runs
 * and classified into DateTimeProperties records (kind, pattern, read-only flag).
 * CreateDisplayText fills each record's StartPosition, Length and Content every time it renders
 * them with the Windows.Globalization DateTimeFormatter. Selection, arrow, page and letter keys
 * find the current field through SelectionStart and the shared selectedFieldIndex, while typed
 * digits reach MatchWithMask and build a field's text over several presses counted in
 * KeyPressCount. ValidateDateTimeField then folds that field's content into CurrentDate, and
 * UpdateDisplayText re-renders and copies the result into MaskText, with every visible change
 * reported through PropertyChanged events carrying a selection start and length, the selected text
 * or the whole text.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using Windows.Globalization;
using Windows.Globalization.DateTimeFormatting;
using Windows.System;
using Windows.UI.Core;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml.Input;
using System.Linq;

namespace Syncfusion.UI.Xaml.Editors
{
    using Calendar = System.Globalization.Calendar;
    /// <summary>
    /// Handles the field by field editing of a date and time value.
    /// </summary>
    internal class DateTimeHandler
    {
        #region Fields

        /// <summary>
        /// Selected date time value index in pattern
        /// </summary>
        private int selectedFieldIndex = 0;

        /// <summary>
        /// Collection of pattern that needs to applied to date time value
        /// </summary>
        private ObservableCollection<DateTimeProperties> dateTimeProperties;

        /// <summary>
        /// Holds special characters with shiftkey collection.
        /// </summary>
        private Dictionary<string, string> shiftSpecialCharacterList = new Dictionary<string, string>();

        /// <summary>
        /// Holds special characters collection.
        /// </summary>
        private Dictionary<string, string> specialCharacterList = new Dictionary<string, string>();

        /// <summary>
        /// Holds the number pad input collection.
        /// </summary>
        private Dictionary<string, string> numberPadCharacterList = new Dictionary<string, string>();

        /// <summary>
        /// Backing field for FormatString; the setter rebuilds DateTimeProperties only when a
        /// different string is assigned.
        /// </summary>
        private string formatString;
        #endregion Fields

        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="DateTimeHandler"/> class.
        /// </summary>
        internal DateTimeHandler()
        {
            this.shiftSpecialCharacterList.Clear();
            this.specialCharacterList.Clear();
            this.numberPadCharacterList.Clear();
            // Keys are the decimal text of the key code handed to GetKeyCode, which consults this
            // table only while Shift is down; each value is the one-character string produced for
            // that key. Codes missing from all three tables fall back to the code's own character.
            this.shiftSpecialCharacterList.Add("186", ":");
            this.shiftSpecialCharacterList.Add("187", "+");
            this.shiftSpecialCharacterList.Add("188", "<");
            this.shiftSpecialCharacterList.Add("189", "_");
            this.shiftSpecialCharacterList.Add("190", ">");
            this.shiftSpecialCharacterList.Add("191", "?");
            this.shiftSpecialCharacterList.Add("192", "~");
            this.shiftSpecialCharacterList.Add("219", "{");
            this.shiftSpecialCharacterList.Add("220", "|");
            this.shiftSpecialCharacterList.Add("221", "}");
            this.shiftSpecialCharacterList.Add("222", "\"");
            this.shiftSpecialCharacterList.Add("48", ")");
            this.shiftSpecialCharacterList.Add("49", "!");
            this.shiftSpecialCharacterList.Add("50", "@");
            this.shiftSpecialCharacterList.Add("51", "#");
            this.shiftSpecialCharacterList.Add("52", "$");
            this.shiftSpecialCharacterList.Add("53", "%");
            this.shiftSpecialCharacterList.Add("54", "^");
            this.shiftSpecialCharacterList.Add("55", "&");
            this.shiftSpecialCharacterList.Add("56", "*");
            this.shiftSpecialCharacterList.Add("57", "(");
            // Counterpart table used while Shift is up. Two codes here map to "-" and two to "'",
            // so a reverse lookup by character would not give a single code.
            this.specialCharacterList.Add("186", ";");
            this.specialCharacterList.Add("187", "=");
            this.specialCharacterList.Add("188", ",");
            this.specialCharacterList.Add("189", "-");
            this.specialCharacterList.Add("142", "-");
            this.specialCharacterList.Add("191", "/");
            this.specialCharacterList.Add("192", "'");
            this.specialCharacterList.Add("190", ".");
            this.specialCharacterList.Add("219", "[");
            this.specialCharacterList.Add("220", "\\");
            this.specialCharacterList.Add("221", "]");
            this.specialCharacterList.Add("222", "'");
            // Number-pad codes, looked up whatever the Shift state, but only after the table for
            // the current Shift state has no entry; a code found here is reported with the flag
            // set.
            this.numberPadCharacterList.Add("96", "0");
            this.numberPadCharacterList.Add("97", "1");
            this.numberPadCharacterList.Add("98", "2");
            this.numberPadCharacterList.Add("99", "3");
            this.numberPadCharacterList.Add("100", "4");
            this.numberPadCharacterList.Add("101", "5");
            this.numberPadCharacterList.Add("102", "6");
            this.numberPadCharacterList.Add("103", "7");
            this.numberPadCharacterList.Add("104", "8");
            this.numberPadCharacterList.Add("105", "9");
            this.numberPadCharacterList.Add("107", "+");
            this.numberPadCharacterList.Add("109", "-");
            this.numberPadCharacterList.Add("110", ".");
            this.numberPadCharacterList.Add("111", "/");
        }
        #endregion

        #region Event
        /// <summary>
        /// Occurs when property is changed
        /// </summary>
        internal event EventHandler<DateTimePropertiesChangedEventArgs> PropertyChanged;
        #endregion

        #region Properties
        /// <summary>
        /// Gets and sets the collection to be applied to this instance.
        /// </summary>
        internal ObservableCollection<DateTimeProperties> DateTimeProperties
        {
            // Built lazily: if nothing was assigned, the fields come from FormatString. A null
            // FormatString still yields fields, because GetSpecificFormat turns it into "G", the
            // culture's short date plus long time pattern.
            get
            {
                if (this.dateTimeProperties == null)
                {
                    this.dateTimeProperties = CreateDateTimePattern(this.FormatString);
                }

                return this.dateTimeProperties;
            }

            // Assignment only swaps the reference. It raises no event and does not recompute
            // StartPosition or Content; that happens on the next CreateDisplayText.
            set
            {
                if (this.dateTimeProperties != value)
                {
                    this.dateTimeProperties = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the edit mode.
        /// </summary>
        internal DateTimeEditMode? EditMode { get; set; }

        /// <summary>
        /// Gets and sets the current date.
        /// </summary>
        internal DateTimeOffset? CurrentDate { get; set; }

        /// <summary>
        /// Gets and sets the display text.
        /// </summary>
        internal string DisplayText { get; set; }

        /// <summary>
        /// Gets and sets the mask text.
        /// </summary>
        internal string MaskText { get; set; }

        /// <summary>
        /// Gets and sets the select text.
        /// </summary>
        internal string SelectedText { get; set; }

        /// <summary>
        /// Gets and sets the minimum date.
        /// </summary>
        internal DateTimeOffset MinDate { get; set; }

        /// <summary>
        /// Gets and sets the maximum date.
        /// </summary>
        internal DateTimeOffset MaxDate { get; set; }

        /// <summary>
        /// Gets or sets the language.
        /// </summary>
        internal string Language { get; set; }

        /// <summary>
        /// Gets or sets the allow null value.
        /// </summary>
        internal bool AllowNullValue { get; set; }

        /// <summary>
        /// Gets or sets the allow edit.
        /// </summary>
        internal bool IsReadOnly { get; set; }

        /// <summary>
        /// Gets and sets the format string, based on which pattern to applied to current instance.
        /// </summary>
        internal string FormatString
        {
            get
            {
                return this.formatString;
            }

            set
            {
                // An equal string leaves the existing field objects, with their positions,
                // contents and key counts, untouched; a new string discards them.
                if (this.formatString != value)
                {
                    this.formatString = value;
                    this.DateTimeProperties = CreateDateTimePattern(this.formatString);
                }
            }
        }

        /// <summary>
        /// Gets and sets the selection start.
        /// </summary>
        internal int SelectionStart { get; set; }

        /// <summary>
        /// Gets and sets the calendar identifier.
        /// </summary>
        internal string CalendarIdentifier { get; set; }

        /// <summary>
        /// Gets and sets the clock identifier.
        /// </summary>
        internal string ClockIdentifier { get; set; }
        #endregion Properties

        #region Internal Methods

        /// <summary>
        /// Create collection of pattern based on mask
        /// </summary>
        /// <param name="formatString">Represents the format string.</param>
        /// <returns>Returns collection of patten.</returns>
        internal static ObservableCollection<DateTimeProperties> CreateDateTimePattern(string formatString)
        {
            // For example, with an en-US UI culture "d" expands to "M/d/yyyy", which splits into
            // "M", "/", "d", "/", "yyyy" and becomes Month, Others, Day, Others and Year fields in
            // that order. The list order is the display order that CreateDisplayText and all
            // navigation rely on.
            var dateTimeProperties = new ObservableCollection<DateTimeProperties>();
            // The culture is rebuilt from the current UI culture's name, so Language and
            // CalendarIdentifier play no part in which pattern the fields come from.
            formatString = GetSpecificFormat(formatString, new CultureInfo
                (CultureInfo.CurrentUICulture.Name).DateTimeFormat);
            var formatCollection = GetFormatCollection(formatString);
            foreach (string field in formatCollection)
            {
                dateTimeProperties.Add(DateTimeHandler.GetDatetimeProperties(field));
            }

            return dateTimeProperties;
        }

        /// <summary>
        /// Gets the specific format.
        /// </summary>
        /// <param name="format">Represents the format.</param>
        /// <param name="info">Represents the date time format info.</param>
        /// <returns>Returns the specific format.</returns>
        internal static string GetSpecificFormat(string format, DateTimeFormatInfo info)
        {
            // A missing format means the general "G" specifier.
            if (format == null || format.Length == 0)
            {
                format = "G";
            }

            // A single character is read as a .NET standard format specifier and replaced by the
            // matching pattern of info, e.g. "t" becomes ShortTimePattern. A single character with
            // no case here falls out of the switch and is returned as it came.
            if (info != null && format.Length == 1)
            {
                switch (format[0])
                {
                    case 'd':
                        return info.ShortDatePattern;

                    case 'D':
                        return info.LongDatePattern;

                    case 'f':
                        return info.LongDatePattern + " " + info.ShortTimePattern;

                    case 'F':
                        return info.FullDateTimePattern;

                    case 'g':
                        return info.ShortDatePattern + " " + info.ShortTimePattern;

                    case 'G':
                        return info.ShortDatePattern + " " + info.LongTimePattern;

                    case 'M':
                    case 'm':
                        return info.MonthDayPattern;

                    case 'R':
                    case 'r':
                        return info.RFC1123Pattern;

                    case 's':
                        return info.SortableDateTimePattern;

                    case 't':
                        return info.ShortTimePattern;

                    case 'T':
                        return info.LongTimePattern;

                    case 'u':
                        return info.UniversalSortableDateTimePattern;

                    case 'Y':
                    case 'y':
                        return info.YearMonthPattern;
                }
            }
            else if (format.Length == 2 && format[0] == '%')
            {
                // A two-character "%x" names the single custom specifier x. The percent sign is
                // dropped and the result is not expanded again, so "%d" yields the day token "d"
                // rather than the short date pattern.
                format = format.Substring(1);
            }


            return format;
        }

        /// <summary>
        /// Gets the virtual key states.
        /// </summary>
        /// <param name="virtualKey">Enum Key values.</param>
        /// <returns>Returns the key status in enum format.</returns>
        internal static CoreVirtualKeyStates GetVirtualKeyStates(VirtualKey virtualKey)
        {
            // Reads the key's state as seen by the current thread; callers test the Down or Locked
            // flags of the result.
            return InputKeyboardSource.GetKeyStateForCurrentThread(virtualKey);
        }

        /// <summary>
        /// Gets the calendar based on calendar identifier.
        /// </summary>
        /// <param name="identifier">Represents calendar identifier.</param>
        /// <returns>Returns the calendar.</returns>
        internal static Calendar GetCalendar(string identifier)
        {
            Calendar calendar = null;
            // The identifier is resolved as a type name in System.Globalization, e.g.
            // "GregorianCalendar" gives GregorianCalendar. "ThaiCalendar" is renamed first because
            // that class is ThaiBuddhistCalendar.
            if (identifier == "ThaiCalendar")
            {
                identifier = "ThaiBuddhistCalendar";
            }

            Type type = Type.GetType("System.Globalization." + identifier);
            // An identifier with no matching type yields null, and CreateDisplayText then skips
            // clamping CurrentDate to the calendar's supported range.
            if (type != null)
            {
                calendar = Activator.CreateInstance(type) as Calendar;
            }

            return calendar;
        }

        /// <summary>
        /// Gets the CultureInfo instance based on calendar identifier.
        /// </summary>
        /// <param name="language">Represents the language.</param>
        /// <param name="calendarIdentifier">Represents calendar identifier.</param>
        /// <returns>Returns the CultureInfo Instance</returns>
        internal static CultureInfo GetCultureInfo(string language, string calendarIdentifier)
        {
            // Without both a language and a calendar identifier, the current UI culture is
            // returned unchanged.
            if (string.IsNullOrEmpty(language) || string.IsNullOrEmpty(calendarIdentifier))
            {
                return CultureInfo.CurrentUICulture;
            }

            // A Windows DateTimeFormatter is built for the language, the user's home region and
            // the calendar only so that its ResolvedLanguage can be read; nothing else from it is
            // used.
            var region = new GeographicRegion();
            var formatter = new global::Windows.Globalization.DateTimeFormatting.DateTimeFormatter(
                "{day.integer}",
                new[] { language },
                region.CodeTwoLetter,
                calendarIdentifier,
                ClockIdentifiers.TwelveHour);

            // The .NET culture is looked up from that resolved tag; CultureInfo.GetCultureInfo
            // hands back a cached, read-only instance.
            var cult = CultureInfo.GetCultureInfo(formatter.ResolvedLanguage);
            return cult;
        }

        /// <summary>
        /// Returns the valid format when using short form date/time pattern
        /// </summary>
        /// <param name="format">Represents the format.</param>
        /// <returns>Returns the valid format string.</returns>
        internal static string GetValidFormat(string format)
        {
            // Converts a .NET-style custom pattern into the brace template syntax of the Windows
            // DateTimeFormatter. Anything already starting with "{" is taken as a template and
            // passes through.
            if (format.StartsWith("{", StringComparison.Ordinal) || string.IsNullOrEmpty(format))
            {
                return format;
            }

            // A pattern with several runs is converted piece by piece: literal runs are copied and
            // every other run is converted by a recursive call. For example "dd/MM" becomes
            // "{day.integer(2)}/{month.integer(2)}".
            var properties = CreateDateTimePattern(format);
            if (properties != null && properties.Count > 1)
            {
                string formatString = string.Empty;
                foreach (var item in properties)
                {
                    if (item.DateTimeField == DateTimeField.Others)
                    {
                        formatString += item.Content;
                    }
                    else
                    {
                        formatString += GetValidFormat(item.Pattern);
                    }
                }

                return formatString;
            }

            // From here the format is a single run, possibly "%"-prefixed as the stored field
            // patterns are. The prefix is removed so that "%d" is handled like "d".
            string subString = format[0].ToString();

            if (subString == "%" && format.Length > 1)
            {
                format = format.Substring(1);
                subString = format[0].ToString();
            }

            // Day runs: four or more letters give the full weekday name, three the abbreviated
            // one, two a padded day number and one an unpadded day number. Month runs below follow
            // the same scheme with month names.
            if (format.Length > 2 && (subString == "D" || subString == "d"))
            {
                format = format.Length > 3 ? "{dayofweek.full}" : "{dayofweek.abbreviated}";
            }
            else if (subString == "D" || subString == "d")
            {
                format = format.Length > 1 ? "{day.integer(2)}" : "{day.integer}";
            }
            else if (format.Length > 2 && subString == "M")
            {
                format = format.Length > 3 ? "{month.full}" : "{month.abbreviated}";
            }
            else if (subString == "M")
            {
                format = format.Length > 1 ? "{month.integer(2)}" : "{month.integer}";
            }
            else if (subString == "Y" || subString == "y")
            {
                // Any year run longer than two letters becomes a four-digit year, otherwise a
                // two-digit one, so "y" and "yy" both show two digits.
                format = format.Length > 2 ? "{year.abbreviated(4)}" : "{year.abbreviated(2)}";
            }
            else if (subString == "h" || subString == "H")
            {
                // "h" and "H" map to the same hour token. Whether it shows 12- or 24-hour values
                // comes from the clock identifier CreateDisplayText passes, which it switches to
                // 24-hour for Hour24 fields.
                format = format.Length > 1 ? "{hour.integer(2)}" : "{hour.integer}";
            }
            else if (subString == "m")
            {
                format = format.Length > 1 ? "{minute.integer(2)}" : "{minute.integer}";
            }
            else if (subString == "S" || subString == "s")
            {
                format = format.Length > 1 ? "{second.integer(2)}" : "{second.integer}";
            }
            else if (subString == "T" || subString == "t")
            {
                // Both "t" and "tt" give the abbreviated period. Runs matching none of these cases
                // are returned unchanged.
                format = "{period.abbreviated}";
            }

            return format;
        }

        /// <summary>
        /// Gets the key code.
        /// </summary>
        /// <param name="key">Represents the key.</param>
        /// <returns>Returns the key code.</returns>
        internal object[] GetKeyCode(int key)
        {
            // Translates a key code into the character it types and a flag, returned as an object
            // array { char, bool }. Lookup order: the unshifted table when Shift is up, the
            // shifted table when Shift is down, then the number-pad table; otherwise the code's
            // own character, with its case set by Shift and Caps Lock.
            bool isKeyCodeShiftModified;
            CoreVirtualKeyStates shiftKeyStates = CoreVirtualKeyStates.Down;
            char keyCode;
            bool isSpecialKey = false;
            // Shift counts as held only when its state includes the Down flag; Caps Lock is
            // checked separately through IsKeyOn.
            isKeyCodeShiftModified = (GetVirtualKeyStates(VirtualKey.Shift) & shiftKeyStates) == shiftKeyStates;
            if (!isKeyCodeShiftModified && this.specialCharacterList.ContainsKey(key.ToString(CultureInfo.CurrentUICulture.DateTimeFormat)))
            {
                keyCode = this.specialCharacterList[key.ToString(CultureInfo.CurrentUICulture.DateTimeFormat)].ToCharArray()[0];
                isSpecialKey = true;
            }
            else if (isKeyCodeShiftModified && this.shiftSpecialCharacterList.ContainsKey(key.ToString(CultureInfo.CurrentUICulture.DateTimeFormat)))
            {
                keyCode = this.shiftSpecialCharacterList[key.ToString(CultureInfo.CurrentUICulture.DateTimeFormat)].ToCharArray()[0];
                isSpecialKey = true;
            }
            else if (this.numberPadCharacterList.ContainsKey(key.ToString(CultureInfo.CurrentUICulture.DateTimeFormat)))
            {
                keyCode = this.numberPadCharacterList[key.ToString(CultureInfo.CurrentUICulture.DateTimeFormat)].ToCharArray()[0];
                isSpecialKey = true;
            }
            else if (IsKeyOn(VirtualKey.CapitalLock))
            {
                // With Caps Lock on, Shift inverts to lower case: code 65 with Shift up gives 'A',
                // with Shift down 'a'. The next branch is the usual mapping, giving 'a' without
                // Shift and 'A' with it.
                keyCode = isKeyCodeShiftModified ? Convert.ToChar(key).ToString(CultureInfo.CurrentUICulture.DateTimeFormat).ToLower(CultureInfo.CurrentUICulture)[0] : Convert.ToChar(key).ToString(CultureInfo.CurrentUICulture.DateTimeFormat).ToUpper(CultureInfo.CurrentUICulture)[0];
            }
            else
            {
                keyCode = isKeyCodeShiftModified ? Convert.ToChar(key).ToString(CultureInfo.CurrentUICulture.DateTimeFormat).ToUpper(CultureInfo.CurrentUICulture)[0] : Convert.ToChar(key).ToString(CultureInfo.CurrentUICulture.DateTimeFormat).ToLower(CultureInfo.CurrentUICulture)[0];
            }

            // Codes 65 to 90 and 48 to 57, the VirtualKey values of A to Z and 0 to 9, are flagged
            // as well. So code 49 with Shift up returns { '1', true }, and with Shift down { '!',
            // true } from the shifted table.
            if ((key >= 65 && key <= 90) || (key >= 48 && key <= 57))
            {
                isSpecialKey = true;
            }

            return new object[] { keyCode, isSpecialKey };
        }

        /// <summary>
        /// Handles the preview key down event.
        /// </summary>
        /// <param name="e">Key defaults.</param>
        /// <param name="keyValue">Represents the key value.</param>
        /// <returns>Returns the current instance is allowed edit or not.</returns>
        internal bool HandlePreviewKeyDown(KeyRoutedEventArgs e, string keyValue)
        {
            // Space, the arrow keys, Enter, Tab, Escape and F4 first fold the field being typed
            // into CurrentDate through ValidateDateTimeField. Its result becomes e.Handled and,
            // when true, ends processing with false.
            if (e != null && (!(e.Key != VirtualKey.Space && e.Key != VirtualKey.Left && e.Key != VirtualKey.Right && e.Key != VirtualKey.Up && e.Key != VirtualKey.Down && e.Key != VirtualKey.Enter && e.Key != VirtualKey.Tab && e.Key != VirtualKey.Escape && e.Key != VirtualKey.F4) || (e.KeyStatus.IsMenuKeyDown && e.Key == VirtualKey.Down)))
            {
                e.Handled = this.ValidateDateTimeField(e.Key);
                if (e.Handled)
                {
                    return false;
                }
            }

            // Typing the separator that follows the current field jumps ahead. If the selection
            // starts at field i and field i+1 is a literal equal to keyValue, the current field is
            // committed and the next field with a pattern is selected. With fields Month, "/",
            // Day, "/", Year and the caret on Month, typing "/" selects Day. A literal in last
            // position is never matched, because index must stay below Count - 1.
            for (int i = 0; i < DateTimeProperties.Count; i++)
            {
                DateTimeProperties fieldProperty = DateTimeProperties[i];
                var index = i + 1;
                if (fieldProperty.StartPosition == this.SelectionStart && index < this.DateTimeProperties.Count - 1)
                {
                    fieldProperty = DateTimeProperties[index];
                    if (fieldProperty.DateTimeField == DateTimeField.Others && keyValue == fieldProperty.Content.ToString(CultureInfo.CurrentUICulture))
                    {
                        while ((fieldProperty.DateTimeField == DateTimeField.None || fieldProperty.Pattern == null) &&
                            index < this.DateTimeProperties.Count - 1)
                        {
                            fieldProperty = DateTimeProperties[++index];
                        }

                        if (fieldProperty.Pattern != null)
                        {
                            // The commit has to run before selectedFieldIndex moves, since
                            // ValidateDateTimeField reads the field at that index.
                            this.ValidateDateTimeField(VirtualKey.None);
                            this.selectedFieldIndex = index;
                            DateTimePropertiesChangedEventArgs eventArgs = new DateTimePropertiesChangedEventArgs();
                            eventArgs.SelectionStart = fieldProperty.StartPosition;
                            // SelectionEnd carries the field's length, not an end position, as in
                            // every event this class raises.
                            eventArgs.SelectionEnd = fieldProperty.Length;
#pragma warning disable CA1416 // Validate platform compatibility
                            this.PropertyChanged?.Invoke(this, eventArgs);
#pragma warning restore CA1416 // Validate platform compatibility
                        }

                        break;
                    }
                }
            }

            // Every key, including one that just caused a jump, still goes through HandleKeyDown,
            // whose result is returned.
            return this.HandleKeyDown(e, keyValue);
        }

        /// <summary>
        /// Handles the selection.
        /// </summary>
        internal void HandleSelection()
        {
            // The field selection is left alone while Tab is held without Ctrl. It is also left
            // alone while DisplayText differs from MaskText, that is, after a change to the text
            // that no UpdateDisplayText has followed.
            if ((!GetVirtualKeyStates(VirtualKey.Control).HasFlag(CoreVirtualKeyStates.Down)
                && GetVirtualKeyStates(VirtualKey.Tab).HasFlag(CoreVirtualKeyStates.Down)) || this.DisplayText != this.MaskText)
            {
                return;
            }

            int? selectionEnd = null;
            // With the whole text selected, the current field is selected again.
            if (this.SelectedText.Length == this.DisplayText.Length)
            {
                this.SelectionStart = this.DateTimeProperties[this.selectedFieldIndex].StartPosition;
                selectionEnd = this.DateTimeProperties[this.selectedFieldIndex].Length;
            }

            // Otherwise the field under the caret is found with a half-open range, Start <= caret
            // < Start + Length, so a caret on the boundary between two fields belongs to the one
            // that starts there. A caret at the very end of the text picks the last field.
            if (this.DateTimeProperties != null && this.DateTimeProperties.Count > 0 &&
                this.DisplayText.Length != this.SelectedText.Length)
            {
                if (this.SelectionStart == this.DisplayText.Length)
                {
                    this.selectedFieldIndex = this.DateTimeProperties.Count - 1;
                    this.SelectionStart = this.DateTimeProperties[this.selectedFieldIndex].StartPosition;
                    selectionEnd = this.DateTimeProperties[this.selectedFieldIndex].Length;
                }
                else
                {
                    for (int i = 0; i < this.DateTimeProperties.Count; i++)
                    {
                        DateTimeProperties property = this.DateTimeProperties[i];
                        if (property.StartPosition <= this.SelectionStart && this.SelectionStart < property.StartPosition + property.Length)
                        {
                            // For a literal or day name under the caret, the selection moves to
                            // the field just before when that one is neither Others nor None.
                            // Otherwise it scans forward past None and pattern-less fields, and if
                            // that ends on a pattern-less last field, it scans backward instead. A
                            // caret on the "/" after the month in "M/d/yyyy" thus selects the
                            // month.
                            if (property.DateTimeField == DateTimeField.Others || property.DateTimeField == DateTimeField.DayName)
                            {
                                var j = i;
                                if (j != 0 && this.DateTimeProperties[j - 1].DateTimeField != DateTimeField.Others && this.DateTimeProperties[j - 1].DateTimeField != DateTimeField.None)
                                {
                                    property = this.DateTimeProperties[--j];
                                }
                                else
                                {
                                    if (j < this.DateTimeProperties.Count - 1)
                                    {
                                        while ((property.DateTimeField == DateTimeField.None || property.Pattern == null) && j < this.DateTimeProperties.Count - 1)
                                        {
                                            property = this.DateTimeProperties[++j];
                                        }
                                    }

                                    if (property.Pattern == null && property == this.DateTimeProperties[this.DateTimeProperties.Count - 1])
                                    {
                                        while ((property.DateTimeField == DateTimeField.None || property.Pattern == null) && j > 0)
                                        {
                                            property = this.DateTimeProperties[--j];
                                        }
                                    }
                                }

                                if (property.Pattern != null)
                                {
                                    if (j >= 0)
                                    {
                                        this.selectedFieldIndex = j;
                                    }

                                    this.SelectionStart = property.StartPosition;
                                    selectionEnd = property.Length;
                                }
                            }
                            else
                            {
                                this.SelectionStart = property.StartPosition;
                                selectionEnd = property.Length;
                                this.selectedFieldIndex = i;
                            }
                        }
                    }
                }
            }

            // selectionEnd stays null when no field matched the caret and the text was not fully
            // selected.
            DateTimePropertiesChangedEventArgs eventArgs = new DateTimePropertiesChangedEventArgs()
            {
                SelectionStart = this.SelectionStart,
                SelectionEnd = selectionEnd,
            };
#pragma warning disable CA1416 // Validate platform compatibility
            this.PropertyChanged?.Invoke(this, eventArgs);
#pragma warning restore CA1416 // Validate platform compatibility
        }

        /// <summary>
        /// Handles the up and down key.
        /// </summary>
        /// <param name="isUpKey">Up or down key.</param>
        /// <returns>Returns the key is handled or not.</returns>
        internal bool HandleUpDownKey(bool isUpKey)
        {
            // The field under the caret decides what steps. With no field there, the key counts as
            // handled and nothing changes.
            DateTimeProperties property = this.GetDateTimeEditProperties();

            if (property == null)
            {
                return true;
            }

            int resultValue = -1;
            var cult = GetCultureInfo(this.Language, this.CalendarIdentifier);
            // A month name is turned into its 1-based number by a case-insensitive match against
            // the culture's full or abbreviated names. No match gives 0, and the integer parse
            // below then has to succeed instead.
            if (property.DateTimeField == DateTimeField.MonthName)
            {
                var monthNames = property.Pattern == "MMM" || property.Pattern == "{month.abbreviated}" || property.Pattern == "{month.abbreviated(3)}" ? cult.DateTimeFormat.AbbreviatedMonthNames
                    : cult.DateTimeFormat.MonthNames;
                resultValue = Array.FindIndex(monthNames, m => m.Equals(this.SelectedText.ToString(CultureInfo.CurrentUICulture), StringComparison.OrdinalIgnoreCase)) + 1;
            }

            // Stepping needs a current date, and either a meridiem field, a recognised month name
            // or numeric selected text; int.TryParse writes the parsed number into resultValue. In
            // every other case the key is reported as unhandled.
            if (this.CurrentDate != null && ((property.DateTimeField == DateTimeField.Meridiem || resultValue > 0) || int.TryParse(this.SelectedText.ToString(CultureInfo.CurrentUICulture), out resultValue)))
            {
                // Ranges used for wrapping. Kinds without a case here (Meridiem, DayName,
                // literals) keep -1 for both. The day range follows CurrentDate's month, e.g. 29
                // for February 2024.
                int maxValue = -1;
                int minValue = -1;
                if (property.DateTimeField == DateTimeField.Year)
                {
                    minValue = 0;
                    maxValue = Convert.ToInt32(9999);
                }
                else if (property.DateTimeField == DateTimeField.Month || property.DateTimeField == DateTimeField.MonthName || property.DateTimeField == DateTimeField.Hour12)
                {
                    minValue = 1;
                    maxValue = Convert.ToInt32(12);
                }
                else if (property.DateTimeField == DateTimeField.Day)
                {
                    minValue = 1;
                    maxValue = Convert.ToInt32(DateTime.DaysInMonth(this.CurrentDate.Value.Year, this.CurrentDate.Value.Month));
                }
                else if (property.DateTimeField == DateTimeField.Minute)
                {
                    minValue = Convert.ToInt32(0);
                    maxValue = Convert.ToInt32(59);
                }
                else if (property.DateTimeField == DateTimeField.Second)
                {
                    minValue = Convert.ToInt32(0);
                    maxValue = Convert.ToInt32(59);
                }
                else if (property.DateTimeField == DateTimeField.Hour24)
                {
                    minValue = Convert.ToInt32(0);
                    maxValue = Convert.ToInt32(23);
                }
                else if (property.DateTimeField == DateTimeField.Millisecond)
                {
                    minValue = Convert.ToInt32(0);
                    maxValue = Convert.ToInt32(999);
                }

                // Values wrap at the ends: Month 12 with Up gives 13, which exceeds 12 and becomes
                // 1; Day 1 with Down in February 2024 gives 0 and becomes 29; Year 9999 with Up
                // becomes 0, and Year 0 with Down becomes 9999.
                resultValue = isUpKey ? resultValue + 1 : resultValue - 1;
                if (resultValue < minValue && !isUpKey)
                {
                    resultValue = maxValue;
                }
                else if (resultValue > maxValue & isUpKey)
                {
                    resultValue = minValue;
                }

                if (property.DateTimeField == DateTimeField.MonthName)
                {
                    if (property.Pattern == "MMM" || property.Pattern == "{month.abbreviated}" || property.Pattern == "{month.abbreviated(3)}")
                    {
                        this.SelectedText = cult.DateTimeFormat.GetAbbreviatedMonthName(resultValue);
                    }
                    else
                    {
                        this.SelectedText = cult.DateTimeFormat.GetMonthName(resultValue);
                    }
                }
                else if (property.DateTimeField == DateTimeField.Year)
                {
                    // Four-digit year patterns show the number as it is, without padding.
                    if (property.Pattern.ToLower(CultureInfo.CurrentUICulture) == "yyyy" ||
                    property.Pattern.ToLower(CultureInfo.CurrentUICulture) == "yyy" ||
                    property.Pattern == "{year.full}" || property.Pattern == "{year.full(2)}" || property.Pattern == "{year.abbreviated(4)}" || property.Pattern == "{year.full(4)}")
                    {
                        this.SelectedText = resultValue.ToString(CultureInfo.CurrentUICulture.DateTimeFormat);
                    }
                    else
                    {
                        // Two-digit year patterns show the last two digits, padded to two, so
                        // 25 steps up to "26" and 99 wraps to "00".
                        this.SelectedText = (resultValue % 100).ToString("00", CultureInfo.CurrentUICulture.DateTimeFormat);
                    }
                }
                else if (property.DateTimeField == DateTimeField.Meridiem)
                {
                    DateTimeOffset displayvalue = this.CurrentDate.Value;
                    var result = displayvalue.ToString(property.Pattern, cult.DateTimeFormat);
                    if (this.SelectedText[0] == cult.DateTimeFormat.AMDesignator[0] && result[0] == cult.DateTimeFormat.AMDesignator[0])
                    {
                        displayvalue = displayvalue.AddHours(12);
                    }
                    else if (this.SelectedText[0] != cult.DateTimeFormat.AMDesignator[0] && result[0] == cult.DateTimeFormat.PMDesignator[0])
                    {
                        displayvalue = displayvalue.AddHours(-12);
                    }

                    this.SelectedText = displayvalue.ToString(property.Pattern, cult.DateTimeFormat);
                }
                else
                {
                    // Plain numeric fields are padded to two digits unless the pattern is a
                    // single-specifier form, e.g. minute 5 shows "05" for "mm" and "5" for "%m".
                    string text = resultValue.ToString(CultureInfo.CurrentUICulture.DateTimeFormat);
                    if (text.Length == 1 && ShouldIncludeZeroText(property))
                    {
                        text = "0" + text;
                    }

                    this.SelectedText = text;
                }

                // The field records the stepped text as its content. ValidateDateTimeField later
                // reads this content to update CurrentDate, so stepping alone does not change the
                // date. StartPosition is taken from SelectionStart.
                property.StartPosition = this.SelectionStart;
                property.Length = this.SelectedText.Length;
                property.Content = this.SelectedText;
                DateTimePropertiesChangedEventArgs eventArgs = new DateTimePropertiesChangedEventArgs()
                {
                    SelectedText = this.SelectedText,
                    SelectionStart = this.SelectionStart,
                    SelectionEnd = this.SelectedText.Length,
                };
#pragma warning disable CA1416 // Validate platform compatibility
                this.PropertyChanged?.Invoke(this, eventArgs);
#pragma warning restore CA1416 // Validate platform compatibility
                // Resetting the key count makes the next digit typed start a fresh value instead
                // of extending the stepped one.
                property.KeyPressCount = 0;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Determines whether the text is a valid date.
        /// </summary>
        /// <param name="dateTimeText">String to convert to date.</param>
        /// <returns>Returns whether the text is valid and the parsed date.</returns>
        internal object[] IsValidDate(string dateTimeText)
        {
            // The text is first parsed exactly against FormatString expanded for the current UI
            // culture (null meaning "G"), then by a general parse in that culture. The result is
            // an object array { bool, DateTimeOffset }, holding the default DateTimeOffset when
            // both parses fail.
            DateTimeOffset dateTimeOffset;
            bool isValidFormat = DateTimeOffset.TryParseExact(dateTimeText, GetSpecificFormat(this.FormatString, CultureInfo.CurrentUICulture.DateTimeFormat), CultureInfo.CurrentUICulture.DateTimeFormat, DateTimeStyles.None, out dateTimeOffset);
            if (!isValidFormat)
            {
                isValidFormat = DateTimeOffset.TryParse(dateTimeText, CultureInfo.CurrentUICulture.DateTimeFormat, DateTimeStyles.None, out dateTimeOffset);
                if (isValidFormat)
                {
                    dateTimeOffset = DateTimeOffset.Parse(dateTimeText, CultureInfo.CurrentUICulture.DateTimeFormat);
                }
            }

            return new object[] { isValidFormat, dateTimeOffset };
        }

        /// <summary>
        /// Updates the display text.
        /// </summary>
        internal void UpdateDisplayText()
        {
            // Works on a copy of the index, written back at the end unless Tab is held.
            var selectIndex = this.selectedFieldIndex;
            int? selectionEnd = null;
            // Nothing happens when the date is null and nulls are allowed. Otherwise the text is
            // rebuilt, which also recomputes every field's StartPosition and Length.
            if (this.CurrentDate != null || !this.AllowNullValue)
            {
                this.DisplayText = this.CreateDisplayText(this.Language);
                DateTimeOffset dateTimeOffset;
                // The rendered text is parsed with the current culture only to supply NewDateTime
                // when CurrentDate is null. If that parse fails, the method stops with DisplayText
                // already replaced and raises no event.
                var isParsed = DateTimeOffset.TryParse(this.DisplayText, out dateTimeOffset);
                if (this.CurrentDate == null && isParsed == false)
                {
                    return;
                }

                // While Tab is held the selection is not moved, and the event carries the old
                // SelectionStart with a null end.
                if (!GetVirtualKeyStates(VirtualKey.Tab).HasFlag(CoreVirtualKeyStates.Down))
                {
                    // In Mask mode, a selected literal or pattern-less field is skipped forward to
                    // the next field with a pattern. For example, index 1 on "/" in "M/d/yyyy"
                    // moves to 2, the day.
                    if (this.DateTimeProperties != null && this.EditMode == DateTimeEditMode.Mask && selectIndex > -1 && selectIndex < this.DateTimeProperties.Count)
                    {
                        DateTimeProperties field = this.DateTimeProperties[selectIndex];
                        while ((field.DateTimeField == DateTimeField.None || field.Pattern == null) && selectIndex < this.DateTimeProperties.Count - 1)
                        {
                            field = this.DateTimeProperties[++selectIndex];
                            this.selectedFieldIndex = selectIndex;
                        }
                    }

                    // In every mode but None, the selection then covers that field.
                    if (selectIndex > -1 && this.DateTimeProperties != null && this.EditMode != DateTimeEditMode.None && selectIndex < this.DateTimeProperties.Count)
                    {
                        this.SelectionStart = this.DateTimeProperties[selectIndex].StartPosition;
                        selectionEnd = this.DateTimeProperties[selectIndex].Length;
                    }

                    this.selectedFieldIndex = selectIndex;
                }

                // Copying DisplayText into MaskText marks the text as rendered. HandleSelection
                // works only while the two match, and ValidateDateTimeField commits only when they
                // differ.
                this.MaskText = this.DisplayText;
                DateTimePropertiesChangedEventArgs eventArgs = new DateTimePropertiesChangedEventArgs();
                // NewDateTime is CurrentDate when set, otherwise the date parsed from the rendered
                // text.
                eventArgs.NewDateTime = !this.CurrentDate.HasValue ? dateTimeOffset : this.CurrentDate;
                eventArgs.Text = this.DisplayText;
                eventArgs.SelectionStart = this.SelectionStart;
                eventArgs.SelectionEnd = selectionEnd;
#pragma warning disable CA1416 // Validate platform compatibility
                this.PropertyChanged?.Invoke(this, eventArgs);
#pragma warning restore CA1416 // Validate platform compatibility
            }
        }

        /// <summary>
        /// Validates the date time field.
        /// </summary>
        /// <param name="key">Represents the key.</param>
        /// <returns>Returns invalid field.</returns>
        internal bool ValidateDateTimeField(VirtualKey key)
        {
            // Commits the selected field's Content into CurrentDate and re-renders; only Mask mode
            // commits anything.
            if (this.EditMode != DateTimeEditMode.Mask)
            {
                return false;
            }
            else
            {
                bool isTextSelected = false;
                if (this.SelectedText == this.DisplayText)
                {
                    isTextSelected = true;
                }

                // The commit runs only with a current date (a null nullable formats as an empty
                // string), when not read-only, and with both texts non-empty and DisplayText
                // differing from MaskText. Up and Down commit only when the whole text is
                // selected.
                if (!string.IsNullOrEmpty(this.CurrentDate.ToString()) && !this.IsReadOnly && (!(key == VirtualKey.Up || key == VirtualKey.Down) || ((isTextSelected) && (key == VirtualKey.Up || key == VirtualKey.Down))) &&
                    (!string.IsNullOrEmpty(this.DisplayText) && !string.IsNullOrEmpty(this.MaskText)) && this.DisplayText != this.MaskText)
                {
                    var dateTime = this.CurrentDate;
                    int designatorvalue = -1;

                    // All components start from the current date; below, only the one the field
                    // stands for is replaced.
                    int month = (this.CurrentDate).Value.Month;
                    int day = (this.CurrentDate).Value.Day;
                    int hour = (this.CurrentDate).Value.Hour;
                    int year = (this.CurrentDate).Value.Year;
                    int minute = (this.CurrentDate).Value.Minute;
                    int second = (this.CurrentDate).Value.Second;

                    // Month names become their 1-based number, 0 if unmatched; other contents are
                    // parsed as integers, with -1 meaning not numeric.
                    var selectedFieldProperty = this.DateTimeProperties[this.selectedFieldIndex];
                    CultureInfo cult = GetCultureInfo(this.Language, this.CalendarIdentifier);

                    if (selectedFieldProperty.DateTimeField == DateTimeField.MonthName)
                    {
                        var monthNames = selectedFieldProperty.Pattern == "MMM" || selectedFieldProperty.Pattern == "{month.abbreviated}" || selectedFieldProperty.Pattern == "{month.abbreviated(3)}" ? cult.DateTimeFormat.AbbreviatedMonthNames : cult.DateTimeFormat.MonthNames;
                        designatorvalue = Array.FindIndex(monthNames, m => m.Equals(selectedFieldProperty.Content.ToString(CultureInfo.CurrentUICulture), StringComparison.OrdinalIgnoreCase)) + 1;
                    }
                    else
                    {
                        designatorvalue = DateTimeHandler.ConvertDirect(selectedFieldProperty.Content.ToString(CultureInfo.CurrentUICulture));
                    }


                    // Non-numeric content stops the commit, except for meridiem fields, whose
                    // content is a designator. An unmatched month name gives 0, not a negative
                    // value, and is treated as January below.
                    if (designatorvalue < 0 && selectedFieldProperty.DateTimeField != DateTimeField.Meridiem)
                    {
                        return false;
                    }

                    if (selectedFieldProperty.DateTimeField == DateTimeField.Year)
                    {
                        // For a year field the whole date comes from ValidateYearField, which may
                        // also move 29 February back a day; the time keeps the current values.
                        DateTimeOffset? newDate = ValidateYearField(this.CurrentDate.Value, selectedFieldProperty);
                        year = newDate.Value.Year;
                        month = newDate.Value.Month;
                        day = newDate.Value.Day;
                        hour = this.CurrentDate.Value.Hour;
                        minute = this.CurrentDate.Value.Minute;
                        second = this.CurrentDate.Value.Second;
                    }
                    else if (selectedFieldProperty.DateTimeField == DateTimeField.Day)
                    {
                        // A day of 0 becomes 1. ValidateDayField then fits the day to the month,
                        // possibly changing the month or year.
                        day = designatorvalue == 0 ? 1 : designatorvalue;
                        this.ValidateDayField(ref month, ref day, ref year, this.selectedFieldIndex);
                    }
                    else if (selectedFieldProperty.DateTimeField == DateTimeField.Hour12)
                    {
                        // The typed 12-hour value is mapped to 24 hours by whether the current
                        // date formats as PM in the current UI culture. For PM, 1 gives 13 and 12
                        // stays 12; for AM, 12 gives 0 and other values stay. A typed 0 is first
                        // raised to 1.
                        hour = designatorvalue == 0 ? 1 : designatorvalue;
                        var value = this.CurrentDate.Value.ToString("tt", CultureInfo.CurrentUICulture.DateTimeFormat);
                        if (!string.IsNullOrEmpty(value) && !string.IsNullOrEmpty(CultureInfo.CurrentUICulture.DateTimeFormat.PMDesignator) && CultureInfo.CurrentUICulture.DateTimeFormat.PMDesignator[0] == value[0])
                        {
                            hour = hour + 12 == 24 ? 12 : hour + 12;
                        }
                        else
                        {
                            hour = hour - 12 == 0 ? 0 : hour;
                        }
                    }
                    else if (selectedFieldProperty.DateTimeField == DateTimeField.Hour24)
                    {
                        // Hour, minute and second values go unchanged into the DateTime
                        // constructor below, which throws ArgumentOutOfRangeException for
                        // components outside their ranges.
                        hour = designatorvalue;
                    }
                    else if (selectedFieldProperty.DateTimeField == DateTimeField.Minute)
                    {
                        minute = designatorvalue;
                    }
                    else if (selectedFieldProperty.DateTimeField == DateTimeField.Second)
                    {
                        second = designatorvalue;
                    }
                    else if (selectedFieldProperty.DateTimeField == DateTimeField.Month || (selectedFieldProperty.DateTimeField == DateTimeField.MonthName))
                    {
                        // Month 0 becomes 1. ValidateMonthField then fits the day to the new
                        // month, e.g. 31 January set to month 4 gives 30 April.
                        month = designatorvalue == 0 ? 1 : designatorvalue;
                        this.ValidateMonthField(ref month, ref day, ref year, this.selectedFieldIndex);
                    }
                    else if (selectedFieldProperty.DateTimeField == DateTimeField.Meridiem)
                    {
                        // The designator in the field moves the hour across noon. An AM match
                        // subtracts 12 from afternoon hours and a PM match adds 12 to morning
                        // hours; an hour already on the right side stays.
                        var value = selectedFieldProperty.Content.ToString(cult);
                        if (!string.IsNullOrEmpty(cult.DateTimeFormat.AMDesignator) && !string.IsNullOrEmpty(value) && cult.DateTimeFormat.AMDesignator.ToLower(cult)[0] == value.ToLower(cult)[0])
                        {
                            hour = hour >= 12 ? hour - 12 : hour;
                        }
                        else if (!string.IsNullOrEmpty(cult.DateTimeFormat.PMDesignator) && !string.IsNullOrEmpty(value)
                            && CultureInfo.CurrentUICulture.DateTimeFormat.PMDesignator.ToLower(cult)[0] == value.ToLower(cult)[0])
                        {
                            hour = hour < 12 ? hour + 12 : hour;
                        }
                    }
                    else
                    {
                        // Other kinds, such as day names, literals and milliseconds, are not
                        // committed.
                        return false;
                    }

                    // The new value keeps CurrentDate's milliseconds. Converted to UTC, it is
                    // clamped to the range DateTimeOffset can hold.
                    var newDateTime = new DateTime(year, month, day, hour, minute, second, (this.CurrentDate).Value.Millisecond);
                    if (newDateTime.ToUniversalTime() <= DateTimeOffset.MinValue.UtcDateTime)
                    {
                        dateTime = DateTimeOffset.MinValue.UtcDateTime;
                    }
                    else if (newDateTime.ToUniversalTime() >= DateTimeOffset.MaxValue.UtcDateTime)
                    {
                        dateTime = DateTimeOffset.MaxValue.UtcDateTime;
                    }
                    else
                    {
                        dateTime = newDateTime;
                    }

                    this.CurrentDate = dateTime;
                    // Only dates earlier than this fixed bound are brought into MinDate..MaxDate,
                    // comparing the DateTime parts and ignoring offsets; later dates are stored as
                    // built.
                    var minSupportedDate = new DateTimeOffset(1601, 1, 1, 6, 0, 0, new TimeSpan()) as DateTimeOffset?;
                    if (this.CurrentDate != null && minSupportedDate != null && this.CurrentDate.Value < minSupportedDate)
                    {
                        if (this.CurrentDate.Value.DateTime < this.MinDate.DateTime)
                        {
                            this.CurrentDate = this.MinDate;
                        }
                        else if (this.CurrentDate.Value.DateTime > this.MaxDate.DateTime)
                        {
                            this.CurrentDate = this.MaxDate;
                        }
                    }

                    // UpdateDisplayText re-renders and selects a single field. So when the whole
                    // text was selected beforehand, a second event selects all of it again.
                    this.UpdateDisplayText();
                    if (isTextSelected)
                    {
                        DateTimePropertiesChangedEventArgs eventArgs = new DateTimePropertiesChangedEventArgs()
                        {
                            SelectionStart = 0,
                            SelectionEnd = this.DisplayText.Length,
                        };
#pragma warning disable CA1416 // Validate platform compatibility
                        this.PropertyChanged?.Invoke(this, eventArgs);
#pragma warning restore CA1416 // Validate platform compatibility
                    }

                    // The field's key count restarts, so the next digit begins a new value.
                    selectedFieldProperty.KeyPressCount = 0;
                }

                return false;
            }
        }

        /// <summary>
        /// Helps to update dispay text when datetime field applied.
        /// </summary>
        /// <param name="language">Represents the language.</param>
        /// <returns>Returns display text</returns>
        internal string CreateDisplayText(string language)
        {
            // Returns null without a language, calendar or clock identifier. Returns an empty
            // string when there are no fields, or when a null date is allowed and absent.
            if (string.IsNullOrEmpty(language) || this.CalendarIdentifier == null || this.ClockIdentifier == null)
            {
                return null;
            }

            string displayValue = string.Empty;
            if (this.DateTimeProperties != null && (this.CurrentDate != null || !this.AllowNullValue))
            {
                // CurrentDate itself is clamped to the .NET calendar's supported range, so
                // rendering can change the stored date, e.g. a date before MinSupportedDateTime
                // becomes that minimum.
                var calendar = GetCalendar(this.CalendarIdentifier);
                if (calendar != null && this.CurrentDate != null)
                {
                    if (this.CurrentDate.Value.DateTime < calendar.MinSupportedDateTime)
                    {
                        this.CurrentDate = calendar.MinSupportedDateTime;
                    }
                    else if (this.CurrentDate.Value.DateTime > calendar.MaxSupportedDateTime)
                    {
                        this.CurrentDate = calendar.MaxSupportedDateTime;
                    }
                }

                // Fields are laid out left to right: each StartPosition is the length of the text
                // built so far and each Length the length of its own text, so positions always
                // match the returned string.
                for (int i = 0; i < this.DateTimeProperties.Count; i++)
                {
                    DateTimeProperties fieldProperty = this.DateTimeProperties[i];
                    // Literal fields keep their stored content.
                    if (fieldProperty.Pattern == null)
                    {
                        this.DateTimeProperties[i].StartPosition = displayValue.Length;
                        this.DateTimeProperties[i].Length = fieldProperty.Content.Length;
                        displayValue += fieldProperty.Content;
                    }
                    else
                    {
                        // Without a date, which happens here only when nulls are not allowed, the
                        // current local time is shown.
                        DateTimeOffset? strDateTime = new DateTimeOffset(DateTime.Now);
                        if (this.CurrentDate != null)
                        {
                            strDateTime = this.CurrentDate;
                        }

                        this.DateTimeProperties[i].StartPosition = displayValue.Length;
                        var clockIdentifier = this.ClockIdentifier;
                        // GetValidFormat maps both hour letters to one token, so a 24-hour clock
                        // is forced here for Hour24 fields; other fields use ClockIdentifier.
                        if (fieldProperty.DateTimeField == DateTimeField.Hour24)
                        {
                            clockIdentifier = ClockIdentifiers.TwentyFourHour;
                        }

                        // Each field gets its own formatter, built from its converted template,
                        // the language, the user's home region and CalendarIdentifier.
                        var formatter = new DateTimeFormatter(
                            GetValidFormat(fieldProperty.Pattern),
                            new[] { language },
                            new GeographicRegion().CodeTwoLetter,
                            this.CalendarIdentifier,
                            clockIdentifier);
                        // The formatter receives the date's UTC instant. Content is replaced by
                        // the rendered text, which the commit reads back later.
                        fieldProperty.Content = formatter.Format(strDateTime.Value.UtcDateTime);
                        this.DateTimeProperties[i].Length = fieldProperty.Content.Length;
                        displayValue += fieldProperty.Content;
                    }
                }
            }

            return displayValue;
        }

        /// <summary>
        /// Matches with mask.
        /// </summary>
        /// <param name="text">Specifies the text.</param>
        /// <returns>Returns the typed text</returns>
        internal bool MatchWithMask(string text)
        {
            // Routes typed text to the handler for the selected field's kind. A null text is
            // accepted without any change, and the result is true on every path.
            if (text == null)
            {
                return true;
            }

            var tempFieldValue = text;

            var cult = GetCultureInfo(this.Language, this.CalendarIdentifier);
            // The number already in the field, or -1 when the selected text is not numeric; it is
            // prepended on the second key press.
            int selectedKeyValue = DateTimeHandler.ConvertDirect(this.SelectedText.ToString(cult));
            // The selected field's kind picks the handler: year, month and day have their own
            // methods, while minutes, hours and seconds are handled inline below.
            DateTimeProperties dateTimeProperties = this.DateTimeProperties[this.selectedFieldIndex];
            if (dateTimeProperties.IsReadOnly == false && dateTimeProperties.DateTimeField == DateTimeField.Year)
            {
                this.MatchWithYearField(dateTimeProperties, text);
                return true;
            }
            else if (dateTimeProperties.DateTimeField == DateTimeField.Month || (dateTimeProperties.DateTimeField == DateTimeField.MonthName))
            {
                this.MatchWithMonthField(dateTimeProperties, text);
                return true;
            }
            else if (dateTimeProperties.DateTimeField == DateTimeField.Day)
            {
                this.MatchWithDayField(dateTimeProperties, text);
                return true;
            }
            else if (dateTimeProperties.DateTimeField == DateTimeField.Minute)
            {
                // Minutes take up to two keys. After a first key "3" the field shows "03" (padded
                // for "mm"); a second key "7" is prepended with 3 to give "37".
                if (dateTimeProperties.KeyPressCount > 0)
                {
                    text = selectedKeyValue + text;
                }

                int resultValue = DateTimeHandler.ConvertDirect(text);
                // A first key of zero shows zero text through ValidateZeroInput instead of the
                // general update.
                if (resultValue > 0 || (dateTimeProperties.KeyPressCount > 0 && selectedKeyValue > 0))
                {
                    if (resultValue.ToString(CultureInfo.CurrentUICulture.DateTimeFormat).Length == 1 && ShouldIncludeZeroText(dateTimeProperties))
                    {
                        text = "0" + text;
                    }

                    this.InvokePropertyChangedEvent(dateTimeProperties, dateTimeProperties.KeyPressCount, text);
                }
                else if (resultValue == 0)
                {
                    this.ValidateZeroInput(dateTimeProperties, false);
                }

                dateTimeProperties.KeyPressCount++;
                // The field is committed and the selection moves right after two keys, or at once
                // when the value exceeds 5, since no two-digit minute starts with 6 to 9. For
                // example, a first key "7" gives "07" and commits.
                if (dateTimeProperties.KeyPressCount == 2 || (DateTimeHandler.ConvertDirect(text) > 5))
                {
                    this.ValidateDateTimeField(VirtualKey.None);
                    dateTimeProperties.KeyPressCount = 0;
                    this.HandleLeftRightKey(false);
                }

                return true;
            }
            else if (dateTimeProperties.DateTimeField == DateTimeField.Hour24 || dateTimeProperties.DateTimeField == DateTimeField.Hour12)
            {
                if (dateTimeProperties.KeyPressCount > 0)
                {
                    text = selectedKeyValue + text;
                }

                int resultValue = DateTimeHandler.ConvertDirect(text);

                // A value above 12 (Hour12) or 23 (Hour24) keeps only its last digit, e.g. "1"
                // then "5" in a 12-hour field gives 15 and becomes "5". A first-key text longer
                // than one character is cut the same way. tempFieldValue has to parse as an
                // integer here.
                if (resultValue > (dateTimeProperties.DateTimeField == DateTimeField.Hour12 ? 12 : 23) || ((int.Parse(tempFieldValue, CultureInfo.CurrentUICulture.DateTimeFormat) > 0) && dateTimeProperties.KeyPressCount == 0 && text.Length > 1))
                {
                    text = text.Substring(text.Length - 1, 1);
                }

                resultValue = DateTimeHandler.ConvertDirect(text);
                if (resultValue > 0 || (dateTimeProperties.KeyPressCount > 0 && selectedKeyValue > 0))
                {
                    if (resultValue.ToString(CultureInfo.CurrentUICulture.DateTimeFormat).Length == 1 && ShouldIncludeZeroText(dateTimeProperties))
                    {
                        text = "0" + text;
                    }

                    this.InvokePropertyChangedEvent(dateTimeProperties, dateTimeProperties.KeyPressCount, text);
                }
                else if (resultValue == 0)
                {
                    this.ValidateZeroInput(dateTimeProperties, false);
                }

                dateTimeProperties.KeyPressCount++;
                // Auto-commit after two keys, or after one key that cannot start a larger valid
                // hour: above 1 for 12-hour fields, above 2 for 24-hour fields. For example, "3"
                // in a 24-hour field commits immediately.
                if (dateTimeProperties.KeyPressCount == 2 || (dateTimeProperties.DateTimeField == DateTimeField.Hour12 && ConvertDirect(text) > 1) || (dateTimeProperties.DateTimeField == DateTimeField.Hour24 && DateTimeHandler.ConvertDirect(text) > 2))
                {
                    this.ValidateDateTimeField(VirtualKey.None);
                    dateTimeProperties.KeyPressCount = 0;
                    this.HandleLeftRightKey(false);
                }

                return true;
            }
            else if (dateTimeProperties.DateTimeField == DateTimeField.Second)
            {
                // Seconds use the same two-key scheme and limits as minutes.
                if (dateTimeProperties.KeyPressCount > 0)
                {
                    text = selectedKeyValue + text;
                }

                int resultValue = DateTimeHandler.ConvertDirect(text);
                if (resultValue > 0 || (dateTimeProperties.KeyPressCount > 0 && selectedKeyValue > 0))
                {
                    if (resultValue.ToString(CultureInfo.CurrentUICulture.DateTimeFormat).Length == 1 && ShouldIncludeZeroText(dateTimeProperties))
                    {
                        text = "0" + text;
                    }

                    this.InvokePropertyChangedEvent(dateTimeProperties, dateTimeProperties.KeyPressCount, text);
                }
                else if (resultValue == 0)
                {
                    this.ValidateZeroInput(dateTimeProperties, false);
                }

                dateTimeProperties.KeyPressCount++;
                if (dateTimeProperties.KeyPressCount == 2 || (DateTimeHandler.ConvertDirect(text) > 5))
                {
                    this.ValidateDateTimeField(VirtualKey.None);
                    dateTimeProperties.KeyPressCount = 0;
                    this.HandleLeftRightKey(false);
                }

                return true;
            }

            // Meridiem, day-name, literal and millisecond fields, and a read-only year, take no
            // typed text here.
            return true;
        }

        /// <summary>
        /// Handles the left right key.
        /// </summary>
        /// <param name="isLeft">Determines whether left or right key.</param>
        /// <returns>Returns the event is handled or not.</returns>
        internal bool HandleLeftRightKey(bool isLeft)
        {
            // Moves the selection to the neighbouring editable field to the left or right, and
            // returns true in every case.
            int index = -1;
            for (int i = 0; i < this.DateTimeProperties.Count; i++)
            {
                DateTimeProperties fieldProperty = this.DateTimeProperties[i];
                // The caret's field is found with an inclusive end, so at a boundary the later
                // field wins. It becomes the starting point if it is editable or a day name.
                if (fieldProperty.StartPosition <= this.SelectionStart && fieldProperty.StartPosition + fieldProperty.Length >= this.SelectionStart)
                {
                    if (fieldProperty.IsReadOnly == false || fieldProperty.DateTimeField == DateTimeField.DayName)
                    {
                        this.selectedFieldIndex = i;
                    }

                    // With the whole text selected, Left selects the first field with a pattern
                    // and stops. Right restarts from the first field with a pattern and steps on
                    // from there.
                    if (this.DisplayText != null && this.SelectedText.Length == this.DisplayText.Length)
                    {
                        this.selectedFieldIndex = 0;
                        if (isLeft)
                        {
                            this.UpdateSelection(true);
                            this.DateTimeProperties[this.selectedFieldIndex].KeyPressCount = 0;
                            return isLeft;
                        }
                        else
                        {
                            this.UpdateSelection(false);
                        }
                    }
                }
            }

            if (this.selectedFieldIndex >= 0 && this.selectedFieldIndex < this.DateTimeProperties.Count)
            {
                // From the current index, the search steps in the chosen direction and stops at
                // the first field that is not read-only, skipping literals and day names. For
                // example, from the month in "M/d/yyyy", Right skips "/" and selects the day.
                index = isLeft ? this.selectedFieldIndex - 1 : this.selectedFieldIndex + 1;
            }

            for (; index >= 0 && index < this.DateTimeProperties.Count; index = isLeft ? index - 1 : index + 1)
            {
                if (this.DateTimeProperties[index].IsReadOnly == false)
                {
                    this.selectedFieldIndex = index;
                    this.DateTimeProperties[index].KeyPressCount = 0;
                    this.NavigateSelectionToNextField(index);
                    return true;
                }
            }

            // At either end nothing new is selected, and the key still counts as handled.
            return true;
        }
        #endregion Internal Methods

        #region Private Methods

        /// <summary>
        /// Gets the date time pattern based on format.
        /// </summary>
        /// <param name="dateTimeField">Represents date time field.</param>
        /// <returns>Returns date time properties.</returns>
        private static DateTimeProperties GetDatetimeProperties(string dateTimeField)
        {
            // Classifies one run from GetFormatCollection. Brace templates are matched whole,
            // while other runs are classified by their first character and their length.
            DateTimeProperties field = new DateTimeProperties();
            string subString = dateTimeField;
            if (!subString.StartsWith("{", StringComparison.Ordinal))
            {
                subString = dateTimeField[0].ToString(CultureInfo.CurrentUICulture);
            }

            // Quoted text becomes a read-only literal whose content is the text between the
            // quotes, e.g. "'at'" gives at. Its Length is replaced when CreateDisplayText lays the
            // fields out.
            if (subString[0] == '\"' || subString[0] == '\'')
            {
                int pos = dateTimeField.IndexOf(dateTimeField[0], 1);
                field.IsReadOnly = true;
                field.DateTimeField = DateTimeField.Others;
                field.Length = 1;
                field.Content = dateTimeField.Substring(1, Math.Max(1, pos - 1)).ToString(CultureInfo.CurrentUICulture);
            }
            else if ((dateTimeField.Length > 2 && (subString == "D" || subString == "d")) || (subString == "{dayofweek.full}" || (subString == "{dayofweek.abbreviated}")) || subString == "{dayofweek.abbreviated(3)}")
            {
                field.DateTimeField = DateTimeField.DayName;
                // A one-letter pattern gets a "%" prefix so it is read as a custom specifier, not
                // as a standard format. On its own, "d" would mean the short date pattern both in
                // DateTimeOffset.ToString and in GetValidFormat.
                field.Pattern = dateTimeField.Length == 1 ? "%" + dateTimeField : dateTimeField;
                field.IsReadOnly = true;
            }
            else if (subString == "D" || subString == "d" || subString == "{day.integer}" || (subString == "{day.integer(2)}"))
            {
                field.DateTimeField = DateTimeField.Day;
                field.Pattern = dateTimeField.Length == 1 ? "%" + dateTimeField : dateTimeField;
                field.IsReadOnly = false;
            }
            else if (dateTimeField.Length > 2 && (subString == "M") || (subString == "{month.full}")
                || (subString == "{month.abbreviated}") || (subString == "{month.abbreviated(3)}"))
            {
                field.DateTimeField = DateTimeField.MonthName;
                field.Pattern = dateTimeField.Length == 1 ? "%" + dateTimeField : dateTimeField;
                field.IsReadOnly = false;
            }
            else if (subString == "M" || subString == "{month.integer}" || subString == "{month.integer(2)}")
            {
                field.DateTimeField = DateTimeField.Month;
                field.Pattern = dateTimeField.Length == 1 ? "%" + dateTimeField : dateTimeField;
                field.IsReadOnly = false;
            }
            else if (subString == "Y" || subString == "y" || subString == "{year.full}" || (subString == "{year.full(2)}" || subString == "{year.full(4)}" || subString == "{year.abbreviated(4)}") || subString == "{year.abbreviated(2)}" || subString == "{year.abbreviated}")
            {
                field.DateTimeField = DateTimeField.Year;
                field.Pattern = dateTimeField.Length == 1 ? "%" + dateTimeField : dateTimeField;
                field.IsReadOnly = false;
            }
            else if (subString == "h" || (subString == "{hour.integer}") || subString == "{hour.integer(2)}")
            {
                field.DateTimeField = DateTimeField.Hour12;
                field.Pattern = dateTimeField.Length == 1 ? "%" + dateTimeField : dateTimeField;
                field.IsReadOnly = false;
            }
            else if (subString == "H")
            {
                field.DateTimeField = DateTimeField.Hour24;
                field.Pattern = dateTimeField.Length == 1 ? "%" + dateTimeField : dateTimeField;
                field.IsReadOnly = false;
            }
            else if (subString == "m" || subString == "{minute.integer}" || subString == "{minute.integer(2)}")
            {
                field.DateTimeField = DateTimeField.Minute;
                field.Pattern = dateTimeField.Length == 1 ? "%" + dateTimeField : dateTimeField;
                field.IsReadOnly = false;
            }
            else if (subString == "S" || (subString == "s") || (subString == "{second.integer}") || (subString == "{second.integer(2)}"))
            {
                field.DateTimeField = DateTimeField.Second;
                field.Pattern = dateTimeField.Length == 1 ? "%" + dateTimeField : dateTimeField;
                field.IsReadOnly = false;
            }
            else if (subString == "T" || subString == "t" || subString == "{period.abbreviated}")
            {
                field.DateTimeField = DateTimeField.Meridiem;
                field.Pattern = dateTimeField.Length == 1 ? "%" + dateTimeField : dateTimeField;
                field.IsReadOnly = false;
            }
            else
            {
                // Anything else is a read-only literal whose content is the run's first character.
                field.DateTimeField = DateTimeField.Others;
                field.Content = subString.ToString(CultureInfo.CurrentUICulture);
                field.IsReadOnly = true;
            }

            return field;
        }

        /// <summary>
        /// Gets the format collection by using the format string splitted into collection.
        /// </summary>
        /// <param name="formatString">Represents format string.</param>
        /// <returns>Returns collection of formatted string.</returns>
        private static List<string> GetFormatCollection(string formatString)
        {
            // Splits a format into runs: a brace template through its closing brace, a quoted
            // section through its matching quote, or a sequence of one repeated character. "dd MMM
            // yyyy" gives "dd", " ", "MMM", " ", "yyyy". Each step consumes at least one
            // character, so the loop ends even for an unmatched quote, which becomes a
            // one-character run.
            List<string> result = new List<string>();

            while (formatString.Length > 0)
            {
                var groupLength = GetGroupLengthByMask(formatString);
                if (formatString[0] == '"' || formatString[0] == '\'')
                {
                    int pos = formatString.IndexOf(formatString[0], 1);
                    // A quoted run ends at its matching quote, quote included, replacing the
                    // repeat-run length computed above.
                    groupLength = Math.Max(1, pos + 1);
                }

                string part = formatString.Substring(0, groupLength);
                result.Add(part);
                formatString = formatString.Substring(groupLength);
            }

            return result;
        }

        /// <summary>
        /// Converts the string to integer.
        /// </summary>
        /// <param name="input">string to convert.</param>
        /// <returns>integer value of the string.</returns>
        private static int ConvertDirect(string input)
        {
            // Returns -1 for text that is not an integer; callers treat any negative value as no
            // number.
            int convert;
            if (int.TryParse(input, out convert))
            {
                return convert;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Checks the leap year or not.
        /// </summary>
        /// <param name="selectedText">Year value</param>
        /// <returns>Is leap year or not.</returns>
        private static bool CheckLeapYear(int selectedText)
        {
            // Gregorian leap-year rule: 2024 and 2000 are leap years, 1900 and 2023 are not.
            if ((selectedText % 4 == 0 && selectedText % 100 != 0) || selectedText % 400 == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the length of the group by.
        /// </summary>
        /// <param name="mask">Representes mask.</param>
        /// <returns>Returns length of the group.</returns>
        private static int GetGroupLengthByMask(string mask)
        {
            // A brace template's length runs through its first "}". Without one, the run is
            // measured like any other, as the count of leading copies of the first character, e.g.
            // "yyyy/M" gives 4 and "/" gives 1.
            if (mask.StartsWith("{", StringComparison.Ordinal))
            {
                for (int i = 0; i < mask.Length; i++)
                {
                    if (mask[i].ToString() == "}")
                    {
                        return i + 1;
                    }
                }
            }

            for (int i = 1; i < mask.Length; i++)
            {
                if (mask[i] != mask[0])
                {
                    return i;
                }
            }

            return mask.Length;
        }

        /// <summary>
        /// Determines whether zero value should include or not.
        /// </summary>
        /// <param name="dateTimeProperty">Represents instance of date time properies.</param>
        /// <returns>Returns the determination value.</returns>
        private static bool ShouldIncludeZeroText(DateTimeProperties dateTimeProperty)
        {
            // Padding applies to every pattern except the single-specifier forms listed here. So
            // "dd", "MM", "mm", "HH" and "{day.integer(2)}" pad to two digits, while "%d" and
            // "{day.integer}" do not. Name patterns also return true; callers exclude month names
            // themselves.
            if (dateTimeProperty.Pattern != "%d" && dateTimeProperty.Pattern != "{day.integer}" && dateTimeProperty.Pattern != "%M" && dateTimeProperty.Pattern != "{month.integer}" && dateTimeProperty.Pattern != "%s" && dateTimeProperty.Pattern != "{second.integer}" && dateTimeProperty.Pattern != "%m" && dateTimeProperty.Pattern != "{minute.integer}" && dateTimeProperty.Pattern != "%h" && dateTimeProperty.Pattern != "%H" && dateTimeProperty.Pattern != "{hour.integer}")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Handles the validation for date time field.
        /// </summary>
        /// <param name="currentDate">Represent the date.</param>
        /// <param name="selectedFieldProperty">Represents the string value which selected.</param>
        /// <returns>Returns the validated date time.</returns>
        private static DateTimeOffset? ValidateYearField(DateTimeOffset currentDate, DateTimeProperties selectedFieldProperty)
        {
            // Rebuilds the date with the field's year. A non-leap year first moves 29 February
            // back to 28 February; the year text then replaces the year of an invariant "M/d/yyyy"
            // string and the result is parsed back, so 29 Feb 2024 with "2023" gives "2/28/2023".
            // Non-numeric content returns the date unchanged, and a failed parse returns the
            // default DateTimeOffset.
            int year;
            if (int.TryParse(selectedFieldProperty.Content.ToString(CultureInfo.CurrentUICulture), out year))
            {
                if (!CheckLeapYear(year) && currentDate.Month == 2 && currentDate.Day > 28)
                {
                    currentDate = currentDate.AddDays(-1);
                }

                // "yyyy" always writes at least four digits, so for years up to 9999 removing the
                // last four characters removes exactly the year. Two-digit content is then read by
                // the invariant parser's two-digit-year rule.
                string strDate = currentDate.ToString("M/d/yyyy", CultureInfo.InvariantCulture);
                strDate = strDate.Remove(strDate.Length - 4, 4);
                if (year == 0)
                {
                    strDate = strDate.Insert(strDate.Length, year.ToString(CultureInfo.InvariantCulture));
                }
                else
                {
                    strDate = strDate.Insert(strDate.Length, selectedFieldProperty.Content.ToString(CultureInfo.CurrentUICulture));
                }

                DateTimeOffset.TryParse(strDate.ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, DateTimeStyles.None, out currentDate);
            }

            return currentDate;
        }

        /// <summary>
        /// Detects whether the given key is locked on.
        /// </summary>
        /// <param name="key">Virtual Key</param>
        /// <returns>Returns the key is on or not.</returns>
        private static bool IsKeyOn(VirtualKey key)
        {
            // True only when the state equals Locked; Down or None give false.
            bool isCapsLockOn = false;
            CoreVirtualKeyStates state = DateTimeHandler.GetVirtualKeyStates(key);
            switch (state)
            {
                case CoreVirtualKeyStates.Locked:
                    isCapsLockOn = true;
                    break;
                case CoreVirtualKeyStates.Down:
                    isCapsLockOn = false;
                    break;
                case CoreVirtualKeyStates.None:
                    isCapsLockOn = false;
                    break;
            }

            return isCapsLockOn;
        }

        /// <summary>
        /// Validates the leap year.
        /// </summary>
        /// <param name="month">Represents month value.</param>
        /// <param name="day">Represents day value.</param>
        /// <param name="year">Repersents year value.</param>
        /// <param name="validateYearField">Determines whether validate year field.</param>
        private void ValidateLeapYear(ref int month, ref int day, ref int year, bool validateYearField)
        {
            // For a February day that does not fit, the year moves towards a leap year: upward
            // while at or below the latest leap year not after MaxDate.Year, downward beyond it.
            // For example, 29 February 2023 with MaxDate in 2100 moves to 2024. Callers pass only
            // February days whose first digit is below 3, at most 29, so reaching a leap year ends
            // the loop. Without the flag, the day is just reduced by one.
            if (validateYearField)
            {
                int checkvalue = this.MaxDate.Year;
                while (!CheckLeapYear(checkvalue))
                {
                    checkvalue--;
                }

                while (day > DateTime.DaysInMonth(year, month))
                {
                    if (year <= checkvalue)
                    {
                        year = year + 1;
                    }
                    else
                    {
                        year = year - 1;
                    }
                }
            }
            else
            {
                day = day - 1;
            }
        }

        /// <summary>
        /// Gets the model value from collection.
        /// </summary>
        /// <returns>Returns the edit fields.</returns>
        private DateTimeProperties GetDateTimeEditProperties()
        {
            // Returns the first field whose range, end included, contains the caret, so at a
            // boundary the earlier field wins. An editable hit becomes the selected field; a
            // read-only hit returns the previously selected field instead. Null when the caret is
            // in no field.
            for (int i = 0; i < this.DateTimeProperties.Count; i++)
            {
                DateTimeProperties dateTimeProperty = this.DateTimeProperties[i];
                if (dateTimeProperty.StartPosition <= SelectionStart && SelectionStart <= dateTimeProperty.StartPosition + dateTimeProperty.Length)
                {
                    if (dateTimeProperty.IsReadOnly == false)
                    {
                        if (i >= 0)
                        {
                            this.selectedFieldIndex = i;
                        }
                    }

                    dateTimeProperty = this.DateTimeProperties[this.selectedFieldIndex];
                    return dateTimeProperty;
                }
            }

            return null;
        }

        /// <summary>
        /// Matches the with year field.
        /// </summary>
        /// <param name="dateTimeProperties">Represents the properties.</param>
        /// <param name="text">Represents the text.</param>
        private void MatchWithYearField(DateTimeProperties dateTimeProperties, string text)
        {
            // Years are typed digit by digit into the display text. The first key clears the
            // selected text; each key is inserted at the field start plus the number of keys typed
            // so far, and the selection grows to cover them. The field commits after two keys for
            // two-digit patterns and after four otherwise, e.g. 2, 0, 2, 5 in "yyyy".
            int? selectionEnd = null;
            int keyPressCount = dateTimeProperties.KeyPressCount;
            if (dateTimeProperties.KeyPressCount == 0)
            {
                this.SelectedText = string.Empty;
                DateTimePropertiesChangedEventArgs eventArgs = new DateTimePropertiesChangedEventArgs()
                {
                    SelectedText = this.SelectedText,
                };
#pragma warning disable CA1416 // Validate platform compatibility
                this.PropertyChanged?.Invoke(this, eventArgs);
#pragma warning restore CA1416 // Validate platform compatibility
            }

            var strDisplayText = this.DisplayText;
            // Insertion stops once the selected text has four characters.
            if (this.SelectedText.Length < 4)
            {
                strDisplayText = strDisplayText.Insert(dateTimeProperties.StartPosition + dateTimeProperties.KeyPressCount, text);
            }

            this.DisplayText = strDisplayText;
            if (keyPressCount < 4)
            {
                this.SelectionStart = dateTimeProperties.StartPosition;
                selectionEnd = keyPressCount + 1;
            }

            DateTimePropertiesChangedEventArgs args = new DateTimePropertiesChangedEventArgs()
            {
                Text = this.DisplayText,
                SelectionStart = this.SelectionStart,
                SelectionEnd = selectionEnd,
            };
#pragma warning disable CA1416 // Validate platform compatibility
            this.PropertyChanged?.Invoke(this, args);
#pragma warning restore CA1416 // Validate platform compatibility
            // Content takes SelectedText as it stands after the events above; this is the text
            // ValidateDateTimeField later parses.
            dateTimeProperties.Content = this.SelectedText;
            dateTimeProperties.Length = this.SelectedText.Length;
            dateTimeProperties.KeyPressCount = keyPressCount + 1;
            if (dateTimeProperties.KeyPressCount == 2 && (dateTimeProperties.Pattern.ToLower(CultureInfo.CurrentUICulture) == "yy"
                || dateTimeProperties.Pattern.ToLower(CultureInfo.CurrentUICulture) == "%y" || dateTimeProperties.Pattern == "{year.abbreviated(2)}"
                || dateTimeProperties.Pattern == "{year.abbreviated}"))
            {
                this.ValidateDateTimeField(VirtualKey.None);
                dateTimeProperties.KeyPressCount = 0;
                this.HandleLeftRightKey(false);
            }
            else if (dateTimeProperties.KeyPressCount == 4)
            {
                this.ValidateDateTimeField(VirtualKey.None);
                dateTimeProperties.KeyPressCount = 0;
                this.HandleLeftRightKey(false);
            }
        }

        /// <summary>
        /// Matches with day field.
        /// </summary>
        /// <param name="dateTimeProperties">Represents the properties.</param>
        /// <param name="text">Represents the text.</param>
        private void MatchWithDayField(DateTimeProperties dateTimeProperties, string text)
        {
            // Days take up to two keys; on the second key the previous number is prepended, e.g.
            // "3" then "1" gives "31".
            int resultValue;
            DateTimeOffset? strDateTime = this.CurrentDate;
            int selectedKeyValue = DateTimeHandler.ConvertDirect(this.SelectedText.ToString(CultureInfo.CurrentUICulture));
            if (dateTimeProperties.KeyPressCount > 0 && selectedKeyValue > 0)
            {
                text = selectedKeyValue + text;
            }

            bool isDateFixed = true;
            // A value too large for the current month is kept while a later field may still make
            // it fit: a later Year when the month is February and the value starts with 0 to 2, or
            // a later Month when the value fits January's 31 days. Otherwise only the last digit
            // survives, e.g. "31" in June in "M/d/yyyy" becomes "1".
            int index = this.selectedFieldIndex + 1;
            while (DateTimeHandler.ConvertDirect(text) > DateTime.DaysInMonth(strDateTime.Value.Year, strDateTime.Value.Month) && index < this.DateTimeProperties.Count)
            {
                DateTimeProperties property = this.DateTimeProperties[index];
                string tempValue = text.ToString();
                if (property.DateTimeField == DateTimeField.Year && strDateTime.Value.Month == 2 && DateTimeHandler.ConvertDirect(tempValue[0].ToString(CultureInfo.CurrentUICulture)) < 3)
                {
                    isDateFixed = false;
                }
                else if (property.DateTimeField == DateTimeField.Month || property.DateTimeField == DateTimeField.MonthName)
                {
                    if (DateTimeHandler.ConvertDirect(text) <= DateTime.DaysInMonth(strDateTime.Value.Year, 1))
                    {
                        isDateFixed = false;
                    }
                }

                index++;
            }

            if (isDateFixed && DateTimeHandler.ConvertDirect(text) > DateTime.DaysInMonth(strDateTime.Value.Year, strDateTime.Value.Month))
            {
                text = text.Substring(text.Length - 1, 1);
            }

            resultValue = DateTimeHandler.ConvertDirect(text);
            // A positive value, or any second key after a positive first one, is shown padded as
            // ShouldIncludeZeroText decides; a zero first key goes through ValidateZeroInput.
            if (resultValue > 0 || (dateTimeProperties.KeyPressCount > 0 && selectedKeyValue > 0))
            {
                if (resultValue.ToString(CultureInfo.CurrentUICulture.DateTimeFormat).Length == 1 && ShouldIncludeZeroText(dateTimeProperties))
                {
                    text = "0" + text;
                }

                this.InvokePropertyChangedEvent(dateTimeProperties, dateTimeProperties.KeyPressCount, text);
            }
            else if (resultValue == 0)
            {
                this.ValidateZeroInput(dateTimeProperties, false);
            }

            dateTimeProperties.KeyPressCount++;
            bool isNextMonthNameAvail = false;
            // Whether a month field follows the day decides if a February day may still grow.
            // Without one, a value above 2 commits at once, since February has no day 30 or above.
            for (int i = 0; i < this.DateTimeProperties.Count; i++)
            {
                DateTimeProperties property = this.DateTimeProperties[i];
                if (i > this.selectedFieldIndex && (property.DateTimeField == DateTimeField.Month || property.DateTimeField == DateTimeField.MonthName))
                {
                    isNextMonthNameAvail = true;
                }
            }

            // Otherwise the day commits after two keys, or after a value above 3, e.g. a first key
            // "4" commits as day 4.
            if (dateTimeProperties.KeyPressCount == 2 || (!isNextMonthNameAvail && this.CurrentDate.HasValue && this.CurrentDate.Value.Month == 2 && ConvertDirect(text) > 2) || DateTimeHandler.ConvertDirect(text) > 3)
            {
                this.ValidateDateTimeField(VirtualKey.None);
                dateTimeProperties.KeyPressCount = 0;
                this.HandleLeftRightKey(false);
            }
        }

        /// <summary>
        /// Matches with month field.
        /// </summary>
        /// <param name="dateTimeProperties">Represents the properties.</param>
        /// <param name="text">Represents the text.</param>
        private void MatchWithMonthField(DateTimeProperties dateTimeProperties, string text)
        {
            // The month already in the field is read as a number: a month name by case-insensitive
            // match against the resolved culture's names, anything else by parsing.
            int resultValue;
            int monthValue = -1;
            var cult = GetCultureInfo(this.Language, this.CalendarIdentifier);
            if (dateTimeProperties.DateTimeField == DateTimeField.MonthName)
            {
                var monthNames = dateTimeProperties.Pattern == "MMM" || dateTimeProperties.Pattern == "{month.abbreviated}" || dateTimeProperties.Pattern == "{month.abbreviated(3)}" ? cult.DateTimeFormat.AbbreviatedMonthNames : cult.DateTimeFormat.MonthNames;
                monthValue = Array.FindIndex(monthNames, m => m.Equals(this.SelectedText.ToString(cult), StringComparison.OrdinalIgnoreCase)) + 1;
            }
            else
            {
                monthValue = DateTimeHandler.ConvertDirect(this.SelectedText.ToString(cult));
            }

            // On the second key the old number is prepended, and a result above 12 keeps only its
            // last digit, e.g. "1" then "5" gives 15, then "5". In an English culture with "MMM",
            // "Jan" then "2" gives 12 and shows "Dec".
            if (dateTimeProperties.KeyPressCount > 0 && monthValue > 0)
            {
                text = monthValue + text;
            }

            resultValue = DateTimeHandler.ConvertDirect(text);
            if (dateTimeProperties.KeyPressCount > 0 && resultValue > 12)
            {
                text = text.Substring(text.Length - 1, 1);
            }

            resultValue = DateTimeHandler.ConvertDirect(text);
            if (resultValue > 0 || (dateTimeProperties.KeyPressCount > 0 && monthValue > 0))
            {
                // Name fields show the name for the typed number, abbreviated or full as the
                // pattern says; numeric fields are padded as ShouldIncludeZeroText decides.
                if (dateTimeProperties.DateTimeField == DateTimeField.MonthName)
                {
                    if (dateTimeProperties.Pattern == "MMM" || dateTimeProperties.Pattern == "{month.abbreviated}" || dateTimeProperties.Pattern == "{month.abbreviated(3)}")
                    {
                        text = cult.DateTimeFormat.GetAbbreviatedMonthName(resultValue);
                    }
                    else
                    {
                        text = cult.DateTimeFormat.GetMonthName(resultValue);
                    }
                }

                if (dateTimeProperties.DateTimeField != DateTimeField.MonthName && resultValue.ToString(cult.DateTimeFormat).Length == 1 && ShouldIncludeZeroText(dateTimeProperties))
                {
                    text = "0" + text;
                }

                this.InvokePropertyChangedEvent(dateTimeProperties, dateTimeProperties.KeyPressCount, text);
            }
            else if (resultValue == 0)
            {
                this.ValidateZeroInput(dateTimeProperties, false);
            }

            dateTimeProperties.KeyPressCount++;
            // Commits after two keys, or at once when the value exceeds 1, since only a first 1
            // can still become 10, 11 or 12.
            if (dateTimeProperties.KeyPressCount == 2 || resultValue > 1)
            {
                this.ValidateDateTimeField(VirtualKey.None);
                dateTimeProperties.KeyPressCount = 0;
                this.HandleLeftRightKey(false);
            }
        }

        /// <summary>
        /// Handles the alpha keys.
        /// </summary>
        /// <param name="key">Represents the key pressed.</param>
        /// <returns>Returns the event is handled or not.</returns>
        private bool HandleAlphaKeys(VirtualKey key)
        {
            // A letter key on a month-name field jumps to the next month whose full name starts
            // with that letter, searching from the month after the current one and wrapping to
            // January. In English, July and "j" give January, and March and "j" give June. On
            // other fields letters change nothing, but the key still counts as handled.
            var field = this.DateTimeProperties[this.selectedFieldIndex];
            if (field.DateTimeField == DateTimeField.MonthName)
            {
                var cal = this.CurrentDate;
                if (cal == null)
                {
                    return true;
                }

                int value = cal.Value.Month;
                int tempKeyValue = value;
                string keyValue = key.ToString();
                keyValue = keyValue.ToLower(CultureInfo.CurrentUICulture);
                var cult = GetCultureInfo(this.Language, this.CalendarIdentifier);
                tempKeyValue = tempKeyValue >= 12 ? 1 : tempKeyValue + 1;
                bool monthMatch = false;
                while (tempKeyValue <= 12 && tempKeyValue > 0)
                {
                    // The first pass covers the months after the current one, up to December.
                    if (keyValue[0] == cult.DateTimeFormat.GetMonthName(tempKeyValue).ToLower(cult)[0])
                    {
                        value = tempKeyValue;
                        monthMatch = true;
                        break;
                    }

                    tempKeyValue++;
                }

                // The second pass restarts at January once the first pass has run past December.
                // With no match at all, value keeps the current month.
                while (tempKeyValue > 12 || (!monthMatch && tempKeyValue < 12))
                {
                    if (tempKeyValue > 12)
                    {
                        tempKeyValue = 1;
                    }

                    if (keyValue[0] == cult.DateTimeFormat.GetMonthName(tempKeyValue).ToLower(cult)[0])
                    {
                        value = tempKeyValue;
                        break;
                    }

                    tempKeyValue++;
                    if (!(tempKeyValue < 12))
                    {
                        break;
                    }
                }

                // AddMonths moves by the difference and clamps the day to the target month, e.g.
                // 31 March moved to June gives 30 June; the result is rendered at once.
                if (value > 0)
                {
                    value = value - cal.Value.Month;
                    cal = cal.Value.AddMonths(value);
                }

                this.CurrentDate = cal;
                this.UpdateDisplayText();
                field.KeyPressCount = 0;
                return true;
            }

            return true;
        }

        /// <summary>
        /// Handles the key down.
        /// </summary>
        /// <param name="eventArgs">key pressed defaults.</param>
        /// <param name="keyValue">Desires key value.</param>
        /// <returns>Returns the event is handled or not.</returns>
        private bool HandleKeyDown(KeyRoutedEventArgs eventArgs, string keyValue)
        {
            // On a meridiem field with the caret at its start, a letter that begins the AM or PM
            // designator (case-insensitive) moves the date by 12 hours. This happens only when the
            // letter differs from the first letter shown, e.g. with "PM" shown, "a" subtracts 12
            // hours.
            if (this.DateTimeProperties != null)
            {
                DateTimeProperties model = this.DateTimeProperties[this.selectedFieldIndex];

                if (model.Pattern != null && model.StartPosition == this.SelectionStart)
                {
                    if (model.DateTimeField == DateTimeField.Meridiem && this.CurrentDate != null && !string.IsNullOrEmpty(this.CurrentDate.ToString()))
                    {
                        var cult = GetCultureInfo(this.Language, this.CalendarIdentifier);
                        var designator = cult.DateTimeFormat;
                        var tempCurrentDate = this.CurrentDate;
                        if (designator != null && tempCurrentDate != null && !string.IsNullOrEmpty(this.CurrentDate.Value.ToString(CultureInfo.CurrentUICulture.DateTimeFormat)) && !string.IsNullOrEmpty(keyValue) && keyValue.ToLower(cult) != model.Content[0].ToString(cult).ToLower(cult))
                        {
                            if (keyValue.ToLower(cult) == designator.AMDesignator[0].ToString(cult).ToLower(cult))
                            {
                                tempCurrentDate = tempCurrentDate.Value.AddHours(-12);
                            }
                            else if (keyValue.ToLower(cult) == designator.PMDesignator[0].ToString(cult).ToLower(cult))
                            {
                                tempCurrentDate = tempCurrentDate.Value.AddHours(12);
                            }

                            if (this.CurrentDate != tempCurrentDate)
                            {
                                this.CurrentDate = tempCurrentDate;
                                this.UpdateDisplayText();
                            }
                        }
                    }
                    else if (eventArgs != null && (eventArgs.Key == VirtualKey.Escape) && model.KeyPressCount > 0)
                    {
                        model.KeyPressCount = 0;
                    }
                }
            }

            // Ctrl+A, with either Control key, selects the whole text.
            if ((GetVirtualKeyStates(VirtualKey.LeftControl).HasFlag(CoreVirtualKeyStates.Down) || GetVirtualKeyStates(VirtualKey.RightControl).HasFlag(
                CoreVirtualKeyStates.Down)) && GetVirtualKeyStates(VirtualKey.A).HasFlag(CoreVirtualKeyStates.Down))
            {
                DateTimePropertiesChangedEventArgs eventArgs1 = new DateTimePropertiesChangedEventArgs()
                {
                    SelectionStart = 0,
                    SelectionEnd = this.DisplayText.Length,
                };
#pragma warning disable CA1416 // Validate platform compatibility
                this.PropertyChanged?.Invoke(this, eventArgs1);
#pragma warning restore CA1416 // Validate platform compatibility
                return true;
            }
            else if (eventArgs == null)
            {
                // Without event arguments, only the meridiem and Ctrl+A handling above apply.
                return true;
            }
            else if (eventArgs.Key >= VirtualKey.A && eventArgs.Key <= VirtualKey.Z)
            {
                // Letter keys go to HandleAlphaKeys, which acts only on month-name fields.
                return this.HandleAlphaKeys(eventArgs.Key);
            }
            else
            {
                // With Alt held nothing below runs, and the key is reported as handled.
                if (!eventArgs.KeyStatus.IsMenuKeyDown)
                {
                    switch (eventArgs.Key)
                    {
                        // Delete and Backspace reset. With all text selected, the selection moves
                        // to the first field; otherwise a field other than meridiem or literal is
                        // reset through ValidateZeroInput, e.g. to "01" for a padded day and "00"
                        // for padded minutes.
                        case VirtualKey.Delete:
                        case VirtualKey.Back:
                            if (string.IsNullOrEmpty(this.DisplayText))
                            {
                                return true;
                            }
                            else
                            {
                                DateTimeProperties field = this.DateTimeProperties[this.selectedFieldIndex];
                                if (this.SelectedText.Length == this.DisplayText.Length)
                                {
                                    this.HandleLeftRightKey(true);
                                }
                                else if (field.DateTimeField != DateTimeField.Meridiem && field.DateTimeField != DateTimeField.Others)
                                {
                                    field.KeyPressCount = 0;
                                    this.ValidateZeroInput(field, true);
                                }
                            }

                            return true;
                        case VirtualKey.End:
                        case VirtualKey.Home:
                            break;
                        // Left, Right and Space move between fields, and Up and Down step the
                        // value.
                        case VirtualKey.Left:
                            return this.HandleLeftRightKey(true);
                        case VirtualKey.Up:
                            return this.HandleUpDownKey(true);
                        case VirtualKey.Space:
                        case VirtualKey.Right:
                            return this.HandleLeftRightKey(false);
                        // Tab returns false here; Up and Down also return false when the field
                        // cannot be stepped.
                        case VirtualKey.Tab:
                            return false;
                        case VirtualKey.Down:
                            return this.HandleUpDownKey(false);
                        case VirtualKey.PageUp:
                        case VirtualKey.PageDown:
                            // Page Up and Page Down select the first or last field with a pattern.
                            this.HandlePageUpDownKey(eventArgs.Key);
                            return true;
                        case VirtualKey.Select:
                        case VirtualKey.Print:
                        case VirtualKey.Execute:
                        case VirtualKey.Snapshot:
                        case VirtualKey.Insert:
                            break;
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// Navigates the selection to next field.
        /// </summary>
        /// <param name="index">Represents index.</param>
        private void NavigateSelectionToNextField(int index)
        {
            // A selection event is raised only for fields with a pattern; literals produce none.
            DateTimeProperties property = this.DateTimeProperties[index];
            if (property.DateTimeField != DateTimeField.None && property.Pattern != null)
            {
                DateTimePropertiesChangedEventArgs eventArgs = new DateTimePropertiesChangedEventArgs
                {
                    SelectionStart = property.StartPosition,
                    SelectionEnd = property.Length,
                };
#pragma warning disable CA1416 // Validate platform compatibility
                this.PropertyChanged?.Invoke(this, eventArgs);
#pragma warning restore CA1416 // Validate platform compatibility
            }
        }

        /// <summary>
        /// Updates the selection.
        /// </summary>
        /// <param name="isUpdateSelection">Determines whether the selection is update or not.</param>
        private void UpdateSelection(bool isUpdateSelection)
        {
            // Mask mode only: advances selectedFieldIndex past literals to the next field with a
            // pattern, and raises a selection for it when asked to.
            if (this.EditMode == DateTimeEditMode.Mask && !string.IsNullOrEmpty(this.DisplayText))
            {
                if (this.selectedFieldIndex < 0)
                {
                    return;
                }

                int index = this.selectedFieldIndex;
                DateTimeProperties property = this.DateTimeProperties[this.selectedFieldIndex];
                while ((property.DateTimeField == DateTimeField.None || property.Pattern == null) && index < this.DateTimeProperties.Count - 1)
                {
                    property = this.DateTimeProperties[++index];
                    this.selectedFieldIndex = index;
                }

                if (isUpdateSelection)
                {
                    DateTimePropertiesChangedEventArgs eventArgs = new DateTimePropertiesChangedEventArgs()
                    {
                        SelectionStart = property.StartPosition,
                        SelectionEnd = property.Length,
                    };
#pragma warning disable CA1416 // Validate platform compatibility
                    this.PropertyChanged?.Invoke(this, eventArgs);
#pragma warning restore CA1416 // Validate platform compatibility
                }
            }
        }

        /// <summary>
        /// Validates the zero input.
        /// </summary>
        /// <param name="fieldProperty">Sepcifies property.</param>
        /// <param name="isReset">Specify is to update instantly.</param>
        private void ValidateZeroInput(DateTimeProperties fieldProperty, bool isReset)
        {
            // Acts only before any key is counted for the field. It writes a zero text shaped like
            // the pattern, or on reset the field's lowest valid value: padded fields get "00", or
            // "01" for day, month and 12-hour fields on reset; month names reset to January's
            // name; unpadded fields get "0", or "1" on reset.
            if (fieldProperty.KeyPressCount == 0)
            {
                var cult = GetCultureInfo(this.Language, this.CalendarIdentifier);
                if (ShouldIncludeZeroText(fieldProperty) && fieldProperty.DateTimeField != DateTimeField.MonthName && fieldProperty.DateTimeField != DateTimeField.Year)
                {
                    if (((fieldProperty.DateTimeField == DateTimeField.Month || fieldProperty.DateTimeField == DateTimeField.Hour12) || fieldProperty.DateTimeField == DateTimeField.Day) && isReset)
                    {
                        this.SelectedText = "01";
                    }
                    else
                    {
                        this.SelectedText = "00";
                    }
                }
                else if (fieldProperty.DateTimeField == DateTimeField.MonthName && isReset)
                {
                    if (fieldProperty.Pattern == "MMM" || fieldProperty.Pattern == "{month.abbreviated}" || fieldProperty.Pattern == "{month.abbreviated(3)}")
                    {
                        this.SelectedText = cult.DateTimeFormat.GetAbbreviatedMonthName(1);
                    }
                    else
                    {
                        this.SelectedText = cult.DateTimeFormat.GetMonthName(1);
                    }
                }
                else
                {
                    if (((fieldProperty.DateTimeField == DateTimeField.Month || fieldProperty.DateTimeField == DateTimeField.Hour12) || fieldProperty.DateTimeField == DateTimeField.Day) && isReset)
                    {
                        this.SelectedText = "1";
                    }
                    else
                    {
                        this.SelectedText = "0";
                    }
                }

                // The written text becomes the field's content, so a commit afterwards stores this
                // value.
                fieldProperty.Content = this.SelectedText;
                fieldProperty.Length = this.SelectedText.Length;
                DateTimePropertiesChangedEventArgs eventArgs = new DateTimePropertiesChangedEventArgs()
                {
                    SelectedText = this.SelectedText,
                };
#pragma warning disable CA1416 // Validate platform compatibility
                this.PropertyChanged?.Invoke(this, eventArgs);
#pragma warning restore CA1416 // Validate platform compatibility
            }
        }

        /// <summary>
        /// Validates the day field.
        /// </summary>
        /// <param name="month">Represents month.</param>
        /// <param name="day">Represents day.</param>
        /// <param name="year">Represents year.</param>
        /// <param name="selectedIndex">Represents selected field index.</param>
        private void ValidateDayField(ref int month, ref int day, ref int year, int selectedIndex)
        {
            // Fits a typed day to the month using the fields after the day. With a later year, a
            // February day starting with 0 to 2 moves the year to a leap year through
            // ValidateLeapYear. With a later month, a day up to 31 switches the month to January,
            // so day 31 in April in "d/M/yyyy" gives 31 January. Any remaining excess is clamped,
            // e.g. 31 in June in "M/d/yyyy" gives 30.
            var tempDayValue = day.ToString(CultureInfo.CurrentUICulture.DateTimeFormat);
            int index = selectedIndex + 1;
            while (day > DateTime.DaysInMonth(year, month) && index < this.DateTimeProperties.Count)
            {
                DateTimeProperties property = this.DateTimeProperties[index];
                if (property.DateTimeField == DateTimeField.Year && month == 2 && DateTimeHandler.ConvertDirect(tempDayValue[0].ToString(CultureInfo.CurrentUICulture)) < 3)
                {
                    this.ValidateLeapYear(ref month, ref day, ref year, true);
                }
                else if (property.DateTimeField == DateTimeField.Month || property.DateTimeField == DateTimeField.MonthName)
                {
                    if (day <= DateTime.DaysInMonth(year, 1))
                    {
                        month = 1;
                    }
                }

                index++;
            }

            var daysInMonth = DateTime.DaysInMonth(year, month);
            if (day > daysInMonth)
            {
                day = daysInMonth;
            }
        }

        /// <summary>
        /// Validates the month field.
        /// </summary>
        /// <param name="month">Represents month.</param>
        /// <param name="day">Represents day.</param>
        /// <param name="year">Represents year.</param>
        /// <param name="selectedIndex">Represents selected field index.</param>
        private void ValidateMonthField(ref int month, ref int day, ref int year, int selectedIndex)
        {
            // Fits the day after a month change using the fields after the month. A later day
            // field clamps the day; a later year with February and a day starting with 0 to 2
            // moves the year to a leap year. The final clamp covers formats with neither, e.g. day
            // 31 with month 2 in 2023 gives 28.
            int index = selectedIndex + 1;
            var tempDayValue = day.ToString(CultureInfo.CurrentUICulture.DateTimeFormat);
            while (month > 0 && day > DateTime.DaysInMonth(year, month) && index < this.DateTimeProperties.Count)
            {
                DateTimeProperties property = this.DateTimeProperties[index];

                if (property.DateTimeField == DateTimeField.Day && day > DateTime.DaysInMonth(year, month))
                {
                    day = DateTime.DaysInMonth(year, month);
                }
                else if (property.DateTimeField == DateTimeField.Year && month == 2 && int.Parse(tempDayValue[0].ToString(CultureInfo.CurrentUICulture), CultureInfo.CurrentUICulture.DateTimeFormat) < 3)
                {
                    this.ValidateLeapYear(ref month, ref day, ref year, true);
                }

                index++;
            }

            var daysInMonth = DateTime.DaysInMonth(year, month);
            if (day > daysInMonth)
            {
                day = daysInMonth;
            }
        }

        /// <summary>
        /// Handles the page up down key.
        /// </summary>
        /// <param name="virtualKey">Represents virtual key.</param>
        private void HandlePageUpDownKey(VirtualKey virtualKey)
        {
            // The field being typed is committed first. The search runs from the front for Page Up
            // and from the back otherwise, stopping at the first field with a pattern. This method
            // does not set selectedFieldIndex to the field it selects.
            this.ValidateDateTimeField(VirtualKey.None);
            if (this.DateTimeProperties.Any())
            {
                DateTimeProperties property = null;
                if (virtualKey == VirtualKey.PageUp)
                {
                    var index = 0;
                    property = this.DateTimeProperties[index];
                    while ((property.DateTimeField == DateTimeField.None || property.Pattern == null) && index < this.DateTimeProperties.Count - 1)
                    {
                        property = this.DateTimeProperties[++index];
                    }
                }
                else if (this.DateTimeProperties.Count - 1 >= 0 && (this.DateTimeProperties.Count > this.DateTimeProperties.Count - 1))
                {
                    var index = this.DateTimeProperties.Count - 1;
                    property = this.DateTimeProperties[index];
                    while ((property.DateTimeField == DateTimeField.None || property.Pattern == null) && index >= 0)
                    {
                        property = this.DateTimeProperties[--index];
                    }
                }

                if (property == null)
                {
                    return;
                }

                DateTimePropertiesChangedEventArgs eventArgs = new DateTimePropertiesChangedEventArgs()
                {
                    SelectionStart = property.StartPosition,
                    SelectionEnd = property.Length,
                };
#pragma warning disable CA1416 // Validate platform compatibility
                this.PropertyChanged?.Invoke(this, eventArgs);
#pragma warning restore CA1416 // Validate platform compatibility
            }
        }

        /// <summary>
        /// Invokes the property changed event.
        /// </summary>
        /// <param name="dateTimeProperties">Represents the properties.</param>
        /// <param name="keyPressCount">Denotes Keypress count pointer.</param>
        /// <param name="text">Represents the text.</param>
        private void InvokePropertyChangedEvent(DateTimeProperties dateTimeProperties, int keyPressCount, string text)
        {
            // The selection start moves to the field start only while fewer keys have been counted
            // than the field's current length. The field then takes the text as its content, and
            // the event selects the text by its length.
            if (keyPressCount < dateTimeProperties.Length)
            {
                this.SelectionStart = dateTimeProperties.StartPosition;
            }

            dateTimeProperties.Content = text;
            dateTimeProperties.Length = text.Length;
            DateTimePropertiesChangedEventArgs eventArgs = new DateTimePropertiesChangedEventArgs()
            {
                SelectedText = text,
                SelectionStart = this.SelectionStart,
                SelectionEnd = text.Length
            };
#pragma warning disable CA1416 // Validate platform compatibility
            this.PropertyChanged?.Invoke(this, eventArgs);
#pragma warning restore CA1416 // Validate platform compatibility
        }
        #endregion Private Methods
    }
}

/*
 * Describes one cell of a calendar view, which can be a day, month, year or decade depending on
 * ItemType, and notifies bindings as its date, flags, text and selection styling change. Assigning
 * a new Date recomputes the Today bit of DateInfo against the current local date at the
 * granularity of ItemType. Set ItemType before Date, because the Today check reads the type held
 * at that moment and is not redone when the type changes later. IsBlackout passes the Blackout
 * flag to Add or Remove whenever it changes. RangeSelectionState stores its value without raising
 * a notification, unlike the other setters.
 */
using System;

using Syncfusion.UI.Xaml.Core;

namespace Syncfusion.UI.Xaml.Calendar
{
    /// <summary>
    /// Class to hold calendar item information to process
    /// </summary>
    public class CalendarItemInfo : NotificationObject
    {
        /// <summary>
        /// The setter skips DateChanged when the incoming value equals this initial date, so
        /// assigning exactly this date leaves DateInfo untouched.
        /// </summary>
        private DateTimeOffset date = new DateTimeOffset(1601, 01, 01, 6, 00, 00, new TimeSpan());
        private string displayText = string.Empty;
        private CalendarItemType itemType;
        private CalendarDateInfo dateInfo;
        private SelectionHighlightMode selectedHighlightMode = SelectionHighlightMode.Outline;
        private SelectionShape selectionShape = SelectionShape.Rectangle;
        private OutOfScopeVisibility outOfScopeVisibility = OutOfScopeVisibility.Enabled;
        private RangeSelectionState rangeSelectionState = RangeSelectionState.None;
        private bool isBlackout;

        /// <summary>
        /// Gets the date associated with the Calendaritem.
        /// </summary>
        public DateTimeOffset Date
        {
            get
            {
                return this.date;
            }

            internal set
            {
                if (this.date != value)
                {
                    this.date = value;
                    // DateChanged runs before the Date notification, so handlers reacting to Date
                    // already see the updated Today bit in DateInfo.
                    DateChanged();
                    RaisePropertyChanged("Date");
                }
            }
        }

        /// <summary>
        /// Gets the item type
        /// </summary>
        public CalendarItemType ItemType
        {
            get
            {
                return itemType;
            }

            internal set
            {
                if (value != itemType)
                {
                    itemType = value;
                    RaisePropertyChanged("ItemType");
                }
            }
        }

        /// <summary>
        /// Gets the date information of the <see cref="CalendarItemInfo"/>
        /// </summary>
        public CalendarDateInfo DateInfo
        {
            get
            {
                return dateInfo;
            }

            internal set
            {
                if (value != dateInfo)
                {
                    dateInfo = value;
                    RaisePropertyChanged("DateInfo");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is blackout.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is blackout; otherwise, <c>false</c>.
        /// </value>
        public bool IsBlackout
        {
            get
            {
                return isBlackout;
            }
            set
            {
                if (value != isBlackout)
                {
                    isBlackout = value;
                    RaisePropertyChanged("IsBlackout");
                    // Runs after the IsBlackout notification, so DateInfo changes after listeners
                    // have seen IsBlackout flip.
                    UpdateBlackout();
                }
            }
        }

        /// <summary>
        /// Gets or sets the display text of the <see cref="CalendarItemInfo"/>
        /// </summary>
        public string DisplayText
        {
            get
            {
                return displayText;
            }

            set
            {
                if (value != displayText)
                {
                    displayText = value;
                    RaisePropertyChanged("DisplayText");
                }
            }
        }

        internal SelectionHighlightMode SelectionHighlightMode
        {
            get
            {
                return selectedHighlightMode;
            }

            set
            {
                if (value != selectedHighlightMode)
                {
                    selectedHighlightMode = value;
                    RaisePropertyChanged("SelectionHighlightMode");
                }
            }
        }

        internal SelectionShape SelectionShape
        {
            get
            {
                return selectionShape;
            }
            set
            {
                if (value != selectionShape)
                {
                    selectionShape = value;
                    RaisePropertyChanged("SelectionShape");
                }
            }
        }

        internal OutOfScopeVisibility OutOfScopeVisibility
        {
            get
            {
                return outOfScopeVisibility;
            }
            set
            {
                if (value != outOfScopeVisibility)
                {
                    outOfScopeVisibility = value;
                    RaisePropertyChanged("OutOfScopeVisibility");
                }
            }
        }

        internal RangeSelectionState RangeSelectionState
        {
            get
            {
                return rangeSelectionState;
            }

            set
            {
                if (value != rangeSelectionState)
                {
                    // No RaisePropertyChanged call here, so bindings are not told about this
                    // change.
                    rangeSelectionState = value;
                }
            }
        }

        private void UpdateBlackout()
        {
            if (IsBlackout)
            {
                this.Add(CalendarDateInfo.Blackout);
            }
            else
            {
                this.Remove(CalendarDateInfo.Blackout);
            }
        }

        /// <summary>
        /// Sets or clears only the Today bit, matching at the precision of ItemType: same day, same
        /// year and month, same year, or the same decade start. Item types not listed here leave
        /// DateInfo as it is.
        /// </summary>
        private void DateChanged()
        {
            switch (ItemType)
            {
                case CalendarItemType.Day:
                    // Date.Date takes the calendar date in the value's own offset and compares it
                    // with the local date from DateTime.Now.
                    if (Date.Date == DateTime.Now.Date)
                    {
                        // OR-ing in the bit keeps any other flags, such as Blackout, that are
                        // already set.
                        DateInfo |= CalendarDateInfo.Today;
                    }
                    else
                    {
                        // AND with the complement clears only Today and leaves every other bit as
                        // it was.
                        DateInfo &= ~CalendarDateInfo.Today;
                    }

                    break;

                case CalendarItemType.Month:
                    if (Date.Date.Year == DateTime.Now.Date.Year && Date.Date.Month == DateTime.Now.Date.Month)
                    {
                        DateInfo |= CalendarDateInfo.Today;
                    }
                    else
                    {
                        DateInfo &= ~CalendarDateInfo.Today;
                    }

                    break;

                case CalendarItemType.Year:
                    if (Date.Date.Year == DateTime.Now.Date.Year)
                    {
                        DateInfo |= CalendarDateInfo.Today;
                    }
                    else
                    {
                        DateInfo &= ~CalendarDateInfo.Today;
                    }

                    break;

                case CalendarItemType.Decade:
                    // Integer division drops the last digit of the current year, so a current year
                    // ending in 7 matches only the item whose year ends in 0 in the same decade.
                    if (Date.Date.Year == (DateTime.Now.Date.Year / 10) * 10)
                    {
                        DateInfo |= CalendarDateInfo.Today;
                    }
                    else
                    {
                        DateInfo &= ~CalendarDateInfo.Today;
                    }

                    break;

                default:
                    break;
            }
        }
    }
}

/*
 * Holds the state a calendar header binds to: the date it shows, its display text, and commands
 * for scrolling back, scrolling forward and opening the parent view. Each setter is internal, so
 * only code in this assembly can change these values. Each setter raises a change notification
 * through NotificationObject only when the new value differs from the stored one, so assigning the
 * same value again raises nothing.
 */
using System;
using System.Windows.Input;
using Syncfusion.UI.Xaml.Core;

namespace Syncfusion.UI.Xaml.Calendar
{
    public class CalendarHeaderInfo : NotificationObject
    {
        private DateTimeOffset date = new DateTimeOffset(1601, 01, 01, 6, 00, 00, new TimeSpan());
        private ICommand previous;
        private ICommand next;
        private ICommand parent;
        private string displayText;

        /// <summary>
        /// Gets or sets NavigateToParentView
        /// </summary>
        public ICommand NavigateToParentView
        {
            get
            {
                return parent;
            }

            internal set
            {
                // ICommand has no equality operator, so this is a reference comparison: a new
                // command instance raises a notification even if it behaves like the old one.
                if (value != parent)
                {
                    parent = value;
                    RaisePropertyChanged("NavigateToParentView");
                }
            }
        }

        /// <summary>
        /// Gets or sets Date
        /// </summary> 
        public DateTimeOffset Date
        {
            get
            {
                return date;
            }

            internal set
            {
                // The DateTimeOffset equality operator compares UTC instants, so a value with the
                // same instant but a different offset counts as equal and is not stored.
                if (value != date)
                {
                    date = value;
                    RaisePropertyChanged("Date");
                }
            }
        }

        /// <summary>
        /// Gets ScrollPrevious
        /// </summary>
        public ICommand ScrollPrevious
        {
            get
            {
                return previous;
            }

            internal set
            {
                if (value != previous)
                {
                    previous = value;
                    RaisePropertyChanged("ScrollPrevious");
                }
            }
        }

        /// <summary>
        /// Gets ScrollNext
        /// </summary>
        public ICommand ScrollNext
        {
            get
            {
                return next;
            }

            internal set
            {
                if (value != next)
                {
                    next = value;
                    RaisePropertyChanged("ScrollNext");
                }
            }
        }

        /// <summary>
        /// Gets DisplayText
        /// </summary>
        public string DisplayText
        {
            get
            {
                return displayText;
            }

            internal set
            {
                // String inequality compares contents, so equal text in a new string raises
                // nothing, while null and empty count as different.
                if (value != displayText)
                {
                    displayText = value;
                    RaisePropertyChanged("DisplayText");
                }
            }
        }
    }
}

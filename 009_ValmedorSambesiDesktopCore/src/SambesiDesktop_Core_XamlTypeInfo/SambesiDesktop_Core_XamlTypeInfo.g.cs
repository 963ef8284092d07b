namespace Valmedor.SambesiDesktop.Core.SambesiDesktop_Core_XamlTypeInfo
{
    using global::Microsoft.UI.Xaml;
    using global::Microsoft.UI.Xaml.Controls;
    using global::Microsoft.UI.Xaml.Controls.Primitives;
    using global::Microsoft.UI.Xaml.Data;
    using global::Microsoft.UI.Xaml.Markup;
    using global::Microsoft.UI.Xaml.Media;
    using global::System;
    using global::System.Collections.Generic;
    
    internal partial class XamlTypeInfoProvider
    {
        private object get_533_SfCalendarDatePicker_SelectionShape(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Calendar.SfCalendarDatePicker)instance).SelectionShape;
        }
        private void set_533_SfCalendarDatePicker_SelectionShape(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Calendar.SfCalendarDatePicker)instance).SelectionShape = (global::Syncfusion.UI.Xaml.Calendar.SelectionShape)Value;
        }
        private object get_534_SfCalendarDatePicker_NumberOfWeeksInView(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Calendar.SfCalendarDatePicker)instance).NumberOfWeeksInView;
        }
        private void set_534_SfCalendarDatePicker_NumberOfWeeksInView(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Calendar.SfCalendarDatePicker)instance).NumberOfWeeksInView = (global::System.Int32)Value;
        }
        private object get_535_SfCalendarDatePicker_BlackoutDates(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Calendar.SfCalendarDatePicker)instance).BlackoutDates;
        }
        private void set_535_SfCalendarDatePicker_BlackoutDates(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Calendar.SfCalendarDatePicker)instance).BlackoutDates = (global::Syncfusion.UI.Xaml.Editors.DateTimeOffsetCollection)Value;
        }
        private object get_536_DateTimeOffset_Date(object instance)
        {
            return ((global::System.DateTimeOffset)instance).Date;
        }
        private object get_537_DateTimeOffset_DateTime(object instance)
        {
            return ((global::System.DateTimeOffset)instance).DateTime;
        }
        private object get_538_DateTimeOffset_Day(object instance)
        {
            return ((global::System.DateTimeOffset)instance).Day;
        }
        private object get_539_DateTimeOffset_DayOfWeek(object instance)
        {
            return ((global::System.DateTimeOffset)instance).DayOfWeek;
        }
        private object get_540_DateTimeOffset_DayOfYear(object instance)
        {
            return ((global::System.DateTimeOffset)instance).DayOfYear;
        }
        private object get_541_DateTimeOffset_Hour(object instance)
        {
            return ((global::System.DateTimeOffset)instance).Hour;
        }
        private object get_542_DateTimeOffset_LocalDateTime(object instance)
        {
            return ((global::System.DateTimeOffset)instance).LocalDateTime;
        }
        private object get_543_DateTimeOffset_Microsecond(object instance)
        {
            return ((global::System.DateTimeOffset)instance).Microsecond;
        }
        private object get_544_DateTimeOffset_Millisecond(object instance)
        {
            return ((global::System.DateTimeOffset)instance).Millisecond;
        }
        private object get_545_DateTimeOffset_Minute(object instance)
        {
            return ((global::System.DateTimeOffset)instance).Minute;
        }
        private object get_546_DateTimeOffset_Month(object instance)
        {
            return ((global::System.DateTimeOffset)instance).Month;
        }
        private object get_547_DateTimeOffset_Nanosecond(object instance)
        {
            return ((global::System.DateTimeOffset)instance).Nanosecond;
        }
        private object get_548_DateTimeOffset_Offset(object instance)
        {
            return ((global::System.DateTimeOffset)instance).Offset;
        }
        private object get_549_DateTimeOffset_Second(object instance)
        {
            return ((global::System.DateTimeOffset)instance).Second;
        }
        private object get_550_DateTimeOffset_Ticks(object instance)
        {
            return ((global::System.DateTimeOffset)instance).Ticks;
        }
        private object get_551_DateTimeOffset_TimeOfDay(object instance)
        {
            return ((global::System.DateTimeOffset)instance).TimeOfDay;
        }
        private object get_552_DateTimeOffset_UtcDateTime(object instance)
        {
            return ((global::System.DateTimeOffset)instance).UtcDateTime;
        }
        private object get_553_DateTimeOffset_UtcTicks(object instance)
        {
            return ((global::System.DateTimeOffset)instance).UtcTicks;
        }
        private object get_554_DateTimeOffset_Year(object instance)
        {
            return ((global::System.DateTimeOffset)instance).Year;
        }
        private object get_555_SfCalendarDatePicker_ShowWeekNumbers(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Calendar.SfCalendarDatePicker)instance).ShowWeekNumbers;
        }
        private void set_555_SfCalendarDatePicker_ShowWeekNumbers(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Calendar.SfCalendarDatePicker)instance).ShowWeekNumbers = (global::System.Boolean)Value;
        }
        private object get_556_SfCalendarDatePicker_WeekNumberRule(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Calendar.SfCalendarDatePicker)instance).WeekNumberRule;
        }
        private void set_556_SfCalendarDatePicker_WeekNumberRule(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Calendar.SfCalendarDatePicker)instance).WeekNumberRule = (global::System.Globalization.CalendarWeekRule)Value;
        }
        private object get_557_SfCalendarDatePicker_WeekNumberFormat(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Calendar.SfCalendarDatePicker)instance).WeekNumberFormat;
        }
        private void set_557_SfCalendarDatePicker_WeekNumberFormat(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Calendar.SfCalendarDatePicker)instance).WeekNumberFormat = (global::System.String)Value;
        }
        private object get_558_DateTimePickerBase_HeaderTemplate(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.DateTimePickerBase)instance).HeaderTemplate;
        }
        private void set_558_DateTimePickerBase_HeaderTemplate(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.DateTimePickerBase)instance).HeaderTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_559_DateTimePickerBase_Description(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.DateTimePickerBase)instance).Description;
        }
        private void set_559_DateTimePickerBase_Description(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.DateTimePickerBase)instance).Description = (global::System.Object)Value;
        }
        private object get_560_SfDropDownBase_ContentTemplate(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfDropDownBase)instance).ContentTemplate;
        }
        private void set_560_SfDropDownBase_ContentTemplate(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfDropDownBase)instance).ContentTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_561_SfDropDownBase_DropDownButtonTemplate(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfDropDownBase)instance).DropDownButtonTemplate;
        }
        private void set_561_SfDropDownBase_DropDownButtonTemplate(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfDropDownBase)instance).DropDownButtonTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_562_SfDropDownBase_DropDownHeight(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfDropDownBase)instance).DropDownHeight;
        }
        private void set_562_SfDropDownBase_DropDownHeight(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfDropDownBase)instance).DropDownHeight = (global::System.Double)Value;
        }
        private object get_563_SfDropDownBase_DropDownMode(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfDropDownBase)instance).DropDownMode;
        }
        private void set_563_SfDropDownBase_DropDownMode(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfDropDownBase)instance).DropDownMode = (global::Syncfusion.UI.Xaml.Editors.DropDownMode)Value;
        }
        private object get_564_SfDropDownBase_DropDownPlacement(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfDropDownBase)instance).DropDownPlacement;
        }
        private void set_564_SfDropDownBase_DropDownPlacement(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfDropDownBase)instance).DropDownPlacement = (global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutPlacementMode)Value;
        }
        private object get_565_SfDropDownBase_IsOpen(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfDropDownBase)instance).IsOpen;
        }
        private void set_565_SfDropDownBase_IsOpen(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfDropDownBase)instance).IsOpen = (global::System.Boolean)Value;
        }
        private object get_566_SfDropDownBase_ShowDropDownButton(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfDropDownBase)instance).ShowDropDownButton;
        }
        private void set_566_SfDropDownBase_ShowDropDownButton(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfDropDownBase)instance).ShowDropDownButton = (global::System.Boolean)Value;
        }
        private object get_567_SfDropDownBase_ShowSubmitButtons(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfDropDownBase)instance).ShowSubmitButtons;
        }
        private void set_567_SfDropDownBase_ShowSubmitButtons(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfDropDownBase)instance).ShowSubmitButtons = (global::System.Boolean)Value;
        }
        private object get_568_SfTimePicker_DisplayTimeFormat(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfTimePicker)instance).DisplayTimeFormat;
        }
        private void set_568_SfTimePicker_DisplayTimeFormat(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfTimePicker)instance).DisplayTimeFormat = (global::System.String)Value;
        }
        private object get_569_SfTimePicker_ClockIdentifier(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfTimePicker)instance).ClockIdentifier;
        }
        private void set_569_SfTimePicker_ClockIdentifier(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfTimePicker)instance).ClockIdentifier = (global::System.String)Value;
        }
        private object get_570_SfTimePicker_SelectedTime(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfTimePicker)instance).SelectedTime;
        }
        private void set_570_SfTimePicker_SelectedTime(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfTimePicker)instance).SelectedTime = (global::System.Nullable<global::System.DateTimeOffset>)Value;
        }
        private object get_571_SfTimePicker_MinTime(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfTimePicker)instance).MinTime;
        }
        private void set_571_SfTimePicker_MinTime(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfTimePicker)instance).MinTime = (global::System.DateTimeOffset)Value;
        }
        private object get_572_SfTimePicker_MaxTime(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfTimePicker)instance).MaxTime;
        }
        private void set_572_SfTimePicker_MaxTime(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfTimePicker)instance).MaxTime = (global::System.DateTimeOffset)Value;
        }
        private object get_573_SfTimePicker_VisibleItemsCount(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfTimePicker)instance).VisibleItemsCount;
        }
        private void set_573_SfTimePicker_VisibleItemsCount(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfTimePicker)instance).VisibleItemsCount = (global::System.Int32)Value;
        }
        private object get_574_SfTimePicker_ShowColumnHeaders(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfTimePicker)instance).ShowColumnHeaders;
        }
        private void set_574_SfTimePicker_ShowColumnHeaders(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfTimePicker)instance).ShowColumnHeaders = (global::System.Boolean)Value;
        }
        private object get_575_SfTimePicker_ItemWidth(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfTimePicker)instance).ItemWidth;
        }
        private void set_575_SfTimePicker_ItemWidth(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfTimePicker)instance).ItemWidth = (global::System.Double)Value;
        }
        private object get_576_SfTimePicker_MinItemWidth(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfTimePicker)instance).MinItemWidth;
        }
        private void set_576_SfTimePicker_MinItemWidth(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfTimePicker)instance).MinItemWidth = (global::System.Double)Value;
        }
        private object get_577_SfTimePicker_MaxItemWidth(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfTimePicker)instance).MaxItemWidth;
        }
        private void set_577_SfTimePicker_MaxItemWidth(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfTimePicker)instance).MaxItemWidth = (global::System.Double)Value;
        }
        private object get_578_SfTimePicker_ItemHeight(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfTimePicker)instance).ItemHeight;
        }
        private void set_578_SfTimePicker_ItemHeight(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfTimePicker)instance).ItemHeight = (global::System.Double)Value;
        }
        private object get_579_SfTimePicker_DropDownHeaderTemplate(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfTimePicker)instance).DropDownHeaderTemplate;
        }
        private void set_579_SfTimePicker_DropDownHeaderTemplate(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfTimePicker)instance).DropDownHeaderTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_580_SfTimePicker_DropDownHeader(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfTimePicker)instance).DropDownHeader;
        }
        private void set_580_SfTimePicker_DropDownHeader(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfTimePicker)instance).DropDownHeader = (global::System.Object)Value;
        }
        private object get_581_SfTimePicker_ShowDropDownHeader(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfTimePicker)instance).ShowDropDownHeader;
        }
        private void set_581_SfTimePicker_ShowDropDownHeader(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfTimePicker)instance).ShowDropDownHeader = (global::System.Boolean)Value;
        }
        private object get_582_SfTimePicker_PlaceholderText(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfTimePicker)instance).PlaceholderText;
        }
        private void set_582_SfTimePicker_PlaceholderText(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfTimePicker)instance).PlaceholderText = (global::System.String)Value;
        }
        private object get_583_SfTimePicker_ItemTemplate(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfTimePicker)instance).ItemTemplate;
        }
        private void set_583_SfTimePicker_ItemTemplate(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfTimePicker)instance).ItemTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_584_SfTimePicker_ItemContainerStyle(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfTimePicker)instance).ItemContainerStyle;
        }
        private void set_584_SfTimePicker_ItemContainerStyle(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfTimePicker)instance).ItemContainerStyle = (global::Microsoft.UI.Xaml.Style)Value;
        }
        private object get_585_SfTimePicker_ItemTemplateSelector(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfTimePicker)instance).ItemTemplateSelector;
        }
        private void set_585_SfTimePicker_ItemTemplateSelector(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfTimePicker)instance).ItemTemplateSelector = (global::Microsoft.UI.Xaml.Controls.DataTemplateSelector)Value;
        }
        private object get_586_SfTimePicker_BlackoutTimes(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfTimePicker)instance).BlackoutTimes;
        }
        private void set_586_SfTimePicker_BlackoutTimes(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfTimePicker)instance).BlackoutTimes = (global::Syncfusion.UI.Xaml.Editors.DateTimeOffsetCollection)Value;
        }
        private object get_587_ValmedorSfDateAndTimePicker_HeaderText(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDateAndTimePicker)instance).HeaderText;
        }
        private void set_587_ValmedorSfDateAndTimePicker_HeaderText(object instance, object Value)
        {
            ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDateAndTimePicker)instance).HeaderText = (global::System.String)Value;
        }
        private object get_588_ValmedorSfDateAndTimePicker_SelectedDateTime(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDateAndTimePicker)instance).SelectedDateTime;
        }
        private void set_588_ValmedorSfDateAndTimePicker_SelectedDateTime(object instance, object Value)
        {
            ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDateAndTimePicker)instance).SelectedDateTime = (global::System.DateTime)Value;
        }
        private object get_589_ValmedorSfDateAndTimePicker_DateOnlyOffset(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDateAndTimePicker)instance).DateOnlyOffset;
        }
        private void set_589_ValmedorSfDateAndTimePicker_DateOnlyOffset(object instance, object Value)
        {
            ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDateAndTimePicker)instance).DateOnlyOffset = (global::System.DateTimeOffset)Value;
        }
        private object get_590_ValmedorSfDateAndTimePicker_SelectedDateString(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDateAndTimePicker)instance).SelectedDateString;
        }
        private object get_591_ValmedorSfDateAndTimePicker_TimeOnlyOffset(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDateAndTimePicker)instance).TimeOnlyOffset;
        }
        private void set_591_ValmedorSfDateAndTimePicker_TimeOnlyOffset(object instance, object Value)
        {
            ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDateAndTimePicker)instance).TimeOnlyOffset = (global::System.DateTimeOffset)Value;
        }
        private object get_592_ValmedorSfDateAndTimePicker_SelectedTimeString(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDateAndTimePicker)instance).SelectedTimeString;
        }
        private object get_593_ValmedorSfDateAndTimePicker_MaxDateAsOffset(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDateAndTimePicker)instance).MaxDateAsOffset;
        }
        private object get_594_ValmedorSfDateAndTimePicker_MaxDate(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDateAndTimePicker)instance).MaxDate;
        }
        private void set_594_ValmedorSfDateAndTimePicker_MaxDate(object instance, object Value)
        {
            ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDateAndTimePicker)instance).MaxDate = (global::System.Nullable<global::System.DateTime>)Value;
        }
        private object get_595_ValmedorSfDateAndTimePicker_IsReadOnly(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDateAndTimePicker)instance).IsReadOnly;
        }
        private void set_595_ValmedorSfDateAndTimePicker_IsReadOnly(object instance, object Value)
        {
            ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDateAndTimePicker)instance).IsReadOnly = (global::System.Boolean)Value;
        }
        private object get_596_ValmedorSfDateAndTimePicker_CurrentClockIdentifier(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDateAndTimePicker)instance).CurrentClockIdentifier;
        }
        private object get_597_ValmedorSfDateAndTimePicker_CurrentCultureName(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDateAndTimePicker)instance).CurrentCultureName;
        }
        private object get_598_ValmedorSfDateAndTimePicker_CurrentShortTimePattern(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDateAndTimePicker)instance).CurrentShortTimePattern;
        }
        private object get_599_ValmedorSfDatePicker_HeaderText(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker)instance).HeaderText;
        }
        private void set_599_ValmedorSfDatePicker_HeaderText(object instance, object Value)
        {
            ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker)instance).HeaderText = (global::System.String)Value;
        }
        private object get_600_ValmedorSfDatePicker_PlaceholderText(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker)instance).PlaceholderText;
        }
        private void set_600_ValmedorSfDatePicker_PlaceholderText(object instance, object Value)
        {
            ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker)instance).PlaceholderText = (global::System.String)Value;
        }
        private object get_601_ValmedorSfDatePicker_CurrentCultureName(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker)instance).CurrentCultureName;
        }
        private object get_602_ValmedorSfDatePicker_SelectedDateTimeOffset(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker)instance).SelectedDateTimeOffset;
        }
        private void set_602_ValmedorSfDatePicker_SelectedDateTimeOffset(object instance, object Value)
        {
            ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker)instance).SelectedDateTimeOffset = (global::System.Nullable<global::System.DateTimeOffset>)Value;
        }
        private object get_603_ValmedorSfDatePicker_SelectedDateString(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker)instance).SelectedDateString;
        }
        private object get_604_ValmedorSfDatePicker_SelectedDate(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker)instance).SelectedDate;
        }
        private void set_604_ValmedorSfDatePicker_SelectedDate(object instance, object Value)
        {
            ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker)instance).SelectedDate = (global::System.Nullable<global::System.DateTime>)Value;
        }
        private object get_605_ValmedorSfDatePicker_AllowNull(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker)instance).AllowNull;
        }
        private void set_605_ValmedorSfDatePicker_AllowNull(object instance, object Value)
        {
            ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker)instance).AllowNull = (global::System.Boolean)Value;
        }
        private object get_606_ValmedorSfDatePicker_MinDate(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker)instance).MinDate;
        }
        private void set_606_ValmedorSfDatePicker_MinDate(object instance, object Value)
        {
            ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker)instance).MinDate = (global::System.DateTimeOffset)Value;
        }
        private object get_607_ValmedorSfDatePicker_MaxDate(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker)instance).MaxDate;
        }
        private void set_607_ValmedorSfDatePicker_MaxDate(object instance, object Value)
        {
            ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker)instance).MaxDate = (global::System.DateTimeOffset)Value;
        }
        private object get_608_ValmedorSfDatePicker_DisplayDateFormat(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker)instance).DisplayDateFormat;
        }
        private void set_608_ValmedorSfDatePicker_DisplayDateFormat(object instance, object Value)
        {
            ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker)instance).DisplayDateFormat = (global::System.String)Value;
        }
        private object get_609_ValmedorSfDatePicker_IsReadOnly(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker)instance).IsReadOnly;
        }
        private void set_609_ValmedorSfDatePicker_IsReadOnly(object instance, object Value)
        {
            ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker)instance).IsReadOnly = (global::System.Boolean)Value;
        }
        private object get_610_ValmedorSfDatePicker_MinDisplayMode(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker)instance).MinDisplayMode;
        }
        private void set_610_ValmedorSfDatePicker_MinDisplayMode(object instance, object Value)
        {
            ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfDatePicker)instance).MinDisplayMode = (global::Syncfusion.UI.Xaml.Calendar.CalendarDisplayMode)Value;
        }
        private object get_611_SfSegmentedControl_ItemsSource(object instance)
        {
            return (global::System.Collections.Generic.IList<object>)((global::Syncfusion.UI.Xaml.Editors.SfSegmentedControl)instance).ItemsSource;
        }
        private void set_611_SfSegmentedControl_ItemsSource(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfSegmentedControl)instance).ItemsSource = (global::System.Collections.Generic.IList<object>)Value;
        }
        private object get_612_SfSegmentedControl_SelectedItem(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfSegmentedControl)instance).SelectedItem;
        }
        private void set_612_SfSegmentedControl_SelectedItem(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfSegmentedControl)instance).SelectedItem = (global::System.Object)Value;
        }
        private object get_613_SfSegmentedControl_ItemTemplate(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfSegmentedControl)instance).ItemTemplate;
        }
        private void set_613_SfSegmentedControl_ItemTemplate(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfSegmentedControl)instance).ItemTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_614_SfSegmentedControl_ItemContainerStyle(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfSegmentedControl)instance).ItemContainerStyle;
        }
        private void set_614_SfSegmentedControl_ItemContainerStyle(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfSegmentedControl)instance).ItemContainerStyle = (global::Microsoft.UI.Xaml.Style)Value;
        }
        private object get_615_SfSegmentedControl_ItemContainerStyleSelector(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfSegmentedControl)instance).ItemContainerStyleSelector;
        }
        private void set_615_SfSegmentedControl_ItemContainerStyleSelector(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfSegmentedControl)instance).ItemContainerStyleSelector = (global::Microsoft.UI.Xaml.Controls.StyleSelector)Value;
        }
        private object get_616_SfSegmentedControl_ItemTemplateSelector(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfSegmentedControl)instance).ItemTemplateSelector;
        }
        private void set_616_SfSegmentedControl_ItemTemplateSelector(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfSegmentedControl)instance).ItemTemplateSelector = (global::Microsoft.UI.Xaml.Controls.DataTemplateSelector)Value;
        }
        private object get_617_SfSegmentedControl_DisplayMemberPath(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfSegmentedControl)instance).DisplayMemberPath;
        }
        private void set_617_SfSegmentedControl_DisplayMemberPath(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfSegmentedControl)instance).DisplayMemberPath = (global::System.String)Value;
        }
        private object get_618_SfSegmentedControl_SelectedIndex(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfSegmentedControl)instance).SelectedIndex;
        }
        private void set_618_SfSegmentedControl_SelectedIndex(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfSegmentedControl)instance).SelectedIndex = (global::System.Int32)Value;
        }
        private object get_619_SfSegmentedControl_ItemBorderThickness(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfSegmentedControl)instance).ItemBorderThickness;
        }
        private void set_619_SfSegmentedControl_ItemBorderThickness(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfSegmentedControl)instance).ItemBorderThickness = (global::Microsoft.UI.Xaml.Thickness)Value;
        }
        private object get_620_SfSegmentedControl_SelectedSegmentStyle(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfSegmentedControl)instance).SelectedSegmentStyle;
        }
        private void set_620_SfSegmentedControl_SelectedSegmentStyle(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfSegmentedControl)instance).SelectedSegmentStyle = (global::Microsoft.UI.Xaml.Style)Value;
        }
        private object get_621_SfSegmentedControl_SelectionAnimationType(object instance)
        {
            return ((global::Syncfusion.UI.Xaml.Editors.SfSegmentedControl)instance).SelectionAnimationType;
        }
        private void set_621_SfSegmentedControl_SelectionAnimationType(object instance, object Value)
        {
            ((global::Syncfusion.UI.Xaml.Editors.SfSegmentedControl)instance).SelectionAnimationType = (global::Syncfusion.UI.Xaml.Editors.SegmentSelectionAnimationType)Value;
        }
        private object get_622_ValmedorSfSegmentedControl_Items(object instance)
        {
            return ((global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSfSegmentedControl)instance).Items;
        }
    }
}

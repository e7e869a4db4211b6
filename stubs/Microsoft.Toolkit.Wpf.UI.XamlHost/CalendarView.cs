// Stand-in for Windows' CalendarView (Windows.UI.Xaml.Controls), whose package NuGet here does not
// serve. It is built on WPF's Calendar and reports the dates just picked.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;

namespace Windows.UI.Xaml.Controls
{
    public class CalendarView : Calendar
    {
        public new event EventHandler<CalendarViewSelectedDatesChangedEventArgs> SelectedDatesChanged;

        protected override void OnSelectedDatesChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectedDatesChanged(e);
            var added = e.AddedItems.Cast<DateTime>().Select(date => new DateTimeOffset(date)).ToList();
            SelectedDatesChanged?.Invoke(this, new CalendarViewSelectedDatesChangedEventArgs(added));
        }
    }

    public class CalendarViewSelectedDatesChangedEventArgs : EventArgs
    {
        public CalendarViewSelectedDatesChangedEventArgs(IReadOnlyList<DateTimeOffset> addedDates)
        {
            AddedDates = addedDates;
        }

        public IReadOnlyList<DateTimeOffset> AddedDates { get; }
    }
}

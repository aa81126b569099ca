// Stand-in for the Google Calendar data API (Google.GData.*), a server that can't be had here.
// Google.GData.Extensions: the event time (gd:when) and its collection.
using System;
using System.Collections.ObjectModel;

namespace Google.GData.Extensions
{
    public class When
    {
        // Kept for the store; GoogleLib reads only the start.
        internal DateTime EndTime;

        public When(DateTime start, DateTime end, bool allDay)
        {
            StartTime = start;
            EndTime = end;
            AllDay = allDay;
        }

        public DateTime StartTime { get; set; }

        public bool AllDay { get; set; }
    }

    public class WhenCollection : Collection<When>
    {
    }
}

// Stand-in for the Google Calendar data API (Google.GData.*), a server that can't be had here.
// Google.GData.Calendar: the calendar service, its event query, feed and entry.
using System;
using Google.GData.Client;
using Google.GData.Extensions;

namespace Google.GData.Calendar
{
    public class CalendarService : Service
    {
        public CalendarService(string applicationName) : base(applicationName)
        {
        }

        public EventFeed Query(EventQuery feedQuery)
        {
            EventFeed feed = new EventFeed();
            Open().Fill(feed, feedQuery);
            return feed;
        }
    }

    public class EventQuery : FeedQuery
    {
        public EventQuery(string queryUri)
        {
            Uri = new Uri(queryUri);
        }

        // Events starting at or after StartTime and before EndTime; MinValue leaves a side open.
        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }
    }

    public class EventFeed : AtomFeed
    {
    }

    public class EventEntry : AtomEntry
    {
        private WhenCollection times = new WhenCollection();

        public WhenCollection Times
        {
            get { return times; }
        }
    }
}

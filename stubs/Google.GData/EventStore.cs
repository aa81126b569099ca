// Stand-in for the Google Calendar data API (Google.GData.*), a server that can't be had here.
// The local store that takes the server's place: one XML file of events per account, in the folder
// named by the GDATA_STORE_DIR environment variable, by default Google.GData under the user's
// application data.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using Google.GData.Calendar;
using Google.GData.Extensions;

namespace Google.GData.Client
{
    internal class EventStore
    {
        private const int PageSize = 25;

        private Service service;
        private string file;
        private List<EventEntry> events = new List<EventEntry>();

        internal EventStore(Service service, string userName)
        {
            this.service = service;
            string dir = Environment.GetEnvironmentVariable("GDATA_STORE_DIR");
            if (string.IsNullOrEmpty(dir))
            {
                dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Google.GData");
            }
            file = Path.Combine(dir, Uri.EscapeDataString(userName.ToLowerInvariant()) + ".xml");
            if (File.Exists(file))
            {
                foreach (XElement x in XDocument.Load(file).Root.Elements("entry"))
                {
                    events.Add(Read(x));
                }
            }
        }

        // A uri ".../feeds/<user>/<visibility>/<projection>/<event>" names one event. One ending at
        // the projection names the feed, which is filtered by the query and served a page at a time
        // from its start-index parameter.
        internal void Fill(AtomFeed feed, FeedQuery query)
        {
            string path = query.Uri.GetLeftPart(UriPartial.Path);
            string[] parts = query.Uri.AbsolutePath.Trim('/').Split('/');
            if (parts.Length - Array.IndexOf(parts, "feeds") > 4)
            {
                feed.Entries.Add(Find(path));
                return;
            }
            EventQuery eventQuery = query as EventQuery;
            List<EventEntry> found = events.FindAll(e =>
                (string.IsNullOrEmpty(query.Query) || Contains(e.Title.Text, query.Query) || Contains(e.Content.Content, query.Query))
                && (eventQuery == null || eventQuery.StartTime == DateTime.MinValue || Start(e) >= eventQuery.StartTime)
                && (eventQuery == null || eventQuery.EndTime == DateTime.MinValue || Start(e) < eventQuery.EndTime));
            found.Sort((a, b) => Start(a).CompareTo(Start(b)));
            int index = 1;
            foreach (string p in query.Uri.Query.TrimStart('?').Split('&'))
            {
                if (p.StartsWith("start-index="))
                {
                    index = int.Parse(p.Substring("start-index=".Length));
                }
            }
            for (int i = index - 1; i < found.Count && i < index - 1 + PageSize; i++)
            {
                feed.Entries.Add(found[i]);
            }
            if (index - 1 + PageSize < found.Count)
            {
                feed.NextChunk = path + "?start-index=" + (index + PageSize);
            }
        }

        internal AtomEntry Insert(Uri feedUri, EventEntry entry)
        {
            string eid = Guid.NewGuid().ToString("N");
            entry.Id.Uri.Content = feedUri.GetLeftPart(UriPartial.Path) + "/" + eid;
            entry.AlternateUri.Content = new Uri(feedUri, "/calendar/event?eid=" + eid).AbsoluteUri;
            entry.Updated = DateTime.Now;
            entry.Service = service;
            events.Add(entry);
            Save();
            return entry;
        }

        internal AtomEntry Update(EventEntry entry)
        {
            int i = events.IndexOf(Find(entry.Id.Uri.Content));
            entry.Updated = DateTime.Now;
            events[i] = entry;
            Save();
            return entry;
        }

        internal void Delete(EventEntry entry)
        {
            events.Remove(Find(entry.Id.Uri.Content));
            Save();
        }

        private EventEntry Find(string id)
        {
            EventEntry entry = events.Find(e => e.Id.Uri.Content == id);
            if (entry == null)
            {
                throw Error(HttpStatusCode.NotFound, "Not Found");
            }
            return entry;
        }

        private static bool Contains(string text, string keyword)
        {
            return text != null && text.IndexOf(keyword, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        private static DateTime Start(EventEntry entry)
        {
            return entry.Times.Count > 0 ? entry.Times[0].StartTime : DateTime.MinValue;
        }

        private void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // Entitized, so that the "\r" of "\r\n" in a text survives reading back.
            using (XmlWriter writer = XmlWriter.Create(file, new XmlWriterSettings { NewLineHandling = NewLineHandling.Entitize }))
            {
                new XElement("feed", events.ConvertAll(Write)).Save(writer);
            }
        }

        private static XElement Write(EventEntry entry)
        {
            XElement x = new XElement("entry",
                new XAttribute("id", entry.Id.Uri.Content),
                new XAttribute("alternate", entry.AlternateUri.Content),
                new XAttribute("updated", entry.Updated),
                new XElement("title", entry.Title.Text),
                new XElement("content", entry.Content.Content));
            foreach (When when in entry.Times)
            {
                x.Add(new XElement("when",
                    new XAttribute("start", when.StartTime),
                    new XAttribute("end", when.EndTime),
                    new XAttribute("allDay", when.AllDay)));
            }
            return x;
        }

        private EventEntry Read(XElement x)
        {
            EventEntry entry = new EventEntry();
            entry.Service = service;
            entry.Id.Uri.Content = (string)x.Attribute("id");
            entry.AlternateUri.Content = (string)x.Attribute("alternate");
            entry.Updated = (DateTime)x.Attribute("updated");
            entry.Title.Text = (string)x.Element("title");
            entry.Content.Content = (string)x.Element("content");
            foreach (XElement w in x.Elements("when"))
            {
                entry.Times.Add(new When((DateTime)w.Attribute("start"), (DateTime)w.Attribute("end"), (bool)w.Attribute("allDay")));
            }
            return entry;
        }

        // The server's error: a request exception over a WebException carrying the HTTP status.
        internal static GDataRequestException Error(HttpStatusCode status, string message)
        {
            StatusResponse response = (StatusResponse)FormatterServices.GetUninitializedObject(typeof(StatusResponse));
            response.status = status;
            return new GDataRequestException("Execution of request failed", new WebException(message, null, WebExceptionStatus.ProtocolError, response));
        }

        // HttpWebResponse has no constructor to call here: the public one is obsolete as an error,
        // and the serialization one reads fields that differ by runtime. So the response is made
        // without a constructor, and it answers its status alone.
        private class StatusResponse : HttpWebResponse
        {
            internal HttpStatusCode status;

            private StatusResponse(SerializationInfo info, StreamingContext context) : base(info, context)
            {
            }

            public override HttpStatusCode StatusCode
            {
                get { return status; }
            }
        }
    }
}

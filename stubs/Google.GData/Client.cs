// Stand-in for the Google Calendar data API (Google.GData.*), a server that can't be had here.
// Google.GData.Client: the service, queries, feeds and entries that WellaTro.GoogleLib calls.
// The service keeps each account's events in a local store (EventStore) instead of the server.
using System;
using System.Collections.ObjectModel;
using System.Net;
using Google.GData.Calendar;

namespace Google.GData.Client
{
    public class Service
    {
        private string userName;
        private string password;

        public Service(string applicationName)
        {
        }

        public void setUserCredentials(string username, string password)
        {
            this.userName = username;
            this.password = password;
        }

        public AtomFeed Query(FeedQuery feedQuery)
        {
            AtomFeed feed = new AtomFeed();
            Open().Fill(feed, feedQuery);
            return feed;
        }

        public AtomEntry Insert(Uri feedUri, AtomEntry newEntry)
        {
            return Open().Insert(feedUri, (EventEntry)newEntry);
        }

        // The store of the account, as the server would answer for it; no credentials, no answer.
        internal EventStore Open()
        {
            if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(password))
            {
                throw EventStore.Error(HttpStatusCode.Forbidden, "Invalid credentials");
            }
            return new EventStore(this, userName);
        }
    }

    public class FeedQuery
    {
        public FeedQuery()
        {
        }

        public Uri Uri { get; set; }

        // Full-text keyword, matched in title or content.
        public string Query { get; set; }
    }

    public class AtomFeed
    {
        private AtomEntryCollection entries = new AtomEntryCollection();

        public AtomEntryCollection Entries
        {
            get { return entries; }
        }

        // The uri of the next page, or null on the last one.
        public string NextChunk { get; internal set; }
    }

    public class AtomEntryCollection : Collection<AtomEntry>
    {
    }

    public class AtomEntry
    {
        private AtomId id = new AtomId();
        private AtomUri alternateUri = new AtomUri();
        private AtomTextConstruct title = new AtomTextConstruct();
        private AtomContent content = new AtomContent();

        // The service the entry came from; Update and Delete go back through it.
        internal Service Service;

        public AtomId Id
        {
            get { return id; }
        }

        public AtomUri AlternateUri
        {
            get { return alternateUri; }
        }

        public AtomTextConstruct Title
        {
            get { return title; }
        }

        public AtomContent Content
        {
            get { return content; }
        }

        public DateTime Updated { get; internal set; }

        public AtomEntry Update()
        {
            return Service.Open().Update((EventEntry)this);
        }

        public void Delete()
        {
            Service.Open().Delete((EventEntry)this);
        }
    }

    public class AtomId
    {
        private AtomUri uri = new AtomUri();

        public AtomUri Uri
        {
            get { return uri; }
        }
    }

    public class AtomUri
    {
        public string Content { get; set; }
    }

    public class AtomTextConstruct
    {
        public string Text { get; set; }
    }

    public class AtomContent
    {
        public string Content { get; set; }
    }

    public class GDataRequestException : Exception
    {
        public GDataRequestException(string msg, Exception innerException) : base(msg, innerException)
        {
        }
    }
}

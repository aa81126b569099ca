/*
 * Wraps the Google Calendar GData client to create, read, update, delete and search calendar
 * events for one account. The static methods take credentials on every call and return the event's
 * id URI, or an empty string on failure. The instance methods work on the object's own fields
 * (title, content, fixDate, allDay, uri, alternateUrl, updated) through the service built in the
 * constructor, and report success as a bool. Instance UpdateEvent and DeleteEvent first probe the
 * stored id through a separate instance's SearchEvent, which clears Uri on a 404, so a vanished
 * event is recreated or counted as already deleted. Every event is written with an end one hour
 * after its start.
 */
using System;
using Google.GData.Calendar;
using Google.GData.Client;
using Google.GData.Extensions;
using System.Collections.Generic;
using System.Net;

namespace WellaTro
{
    /// <summary>
    /// One instance stands for one event plus the account it belongs to; search results come back
    /// as further instances carrying the same credentials.
    /// </summary>
    public class GoogleLib
    {
        /// <summary>
        /// Constant to hold the name of our application
        /// (because we send it to the server in all our network calls)
        /// </summary>
        private const string APPLICATION_NAME = "BelbevikApplication";

        ////// <summary>
        /// Constant to hold the default query feed location
        /// </summary>
        private const string QUERY_FEED_URI = "https://www.google.com/calendar/feeds/default/private/full";

        /// <summary>
        /// Constant to hold the calendar list feed location
        /// </summary>
        private const string CALENDAR_LIST_FEED_URI = "https://www.google.com/calendar/feeds/default/owncalendars/full";

        /// <summary>
        /// The instance of the CalendarService used to make queries against google.
        /// </summary>

        CalendarService service;

        /// <summary>
        /// Credentials are kept so the probe and search helpers can build new instances for the
        /// same account.
        /// </summary>
        private string userName = "";
        private string userPassword = "";
        public string UserName
        {
            get { return userName; }
        }
        public string UserPassword
        {
            get { return userPassword; }
        }

        /// <summary>
        /// The service built here is the one every instance method queries, inserts and updates
        /// through.
        /// </summary>
        public GoogleLib(string userName, string userPassword)
        {
            this.userName = userName;
            this.userPassword = userPassword;
            service = new CalendarService(APPLICATION_NAME);
            service.setUserCredentials(userName, userPassword);
        }

        // IDチェック

        public static Boolean checkGoogleAccount(string userName, string userPassword)
        {
            // Validity is judged by whether the calendar list feed can be read with these
            // credentials.
            CalendarService service;
            service = new CalendarService(APPLICATION_NAME);
            service.setUserCredentials(userName, userPassword);
            FeedQuery query = new FeedQuery();
            query.Uri = new Uri(CALENDAR_LIST_FEED_URI);
            try
            {
                service.Query(query);
            }
            catch
            {
                // Any exception gives false, so a wrong password and a network failure look the
                // same to the caller.
                return false;
            }
            return true;
        }

        // 予定作成

        public static string CreateEvent(string userName, string userPassword, string entryContent, DateTime fixDate, bool allDay)
        {
            try
            {
                CalendarService service;
                service = new CalendarService(APPLICATION_NAME);
                service.setUserCredentials(userName, userPassword);
                EventEntry entry = new EventEntry();
                // The title is the first non-blank line of the body, trimmed; the whole text goes
                // into the content.
                entry.Title.Text = getFirstLine(entryContent);
                entry.Content.Content = entryContent;

                // Setting the date and time of the event
                entry.Times.Add(new When(fixDate, fixDate.AddHours(1.0), allDay));

                // POST to initiate the creation of a new event
                AtomEntry insertedEntry = service.Insert(new Uri(QUERY_FEED_URI), entry);

                // The returned id URI is what UpdateEvent later takes as its uri argument to find
                // this event again.
                return insertedEntry.Id.Uri.Content;
            }
            catch
            {
                // An empty string is the only failure signal, so callers must check for it before
                // storing the id.
                return "";
            }
        }

        // 予定更新

        public static string UpdateEvent(string userName, string userPassword, string entryContent, DateTime fixDate, bool allDay, string uri)
        {
            try
            {
                CalendarService service;
                service = new CalendarService(APPLICATION_NAME);
                service.setUserCredentials(userName, userPassword);
                EventQuery query = new EventQuery(QUERY_FEED_URI);
                // Pointing the query at the event's own id URI makes the feed hold just that
                // entry.
                query.Uri = new Uri(uri);

                EventFeed calFeed = service.Query(query);

                // If the feed is empty, this index throws and the method returns an empty string.
                EventEntry entry = (EventEntry)calFeed.Entries[0];
                entry.Title.Text = getFirstLine(entryContent);
                entry.Content.Content = entryContent;

                // Setting the date and time of the event
                entry.Times.Clear();
                entry.Times.Add(new When(fixDate, fixDate.AddHours(1.0), allDay));

                // The changed entry is sent back through the service that fetched it.
                entry.Update();

                return entry.Id.Uri.Content;
            }
            catch
            {
                return "";
            }
        }

        // 予定再取得

        public Boolean SearchEvent()
        {
            // Reloads every event field from the server using the current uri. On success Uri is
            // replaced by the id the server returns.
            try
            {
                EventQuery query = new EventQuery(QUERY_FEED_URI);
                query.Uri = new Uri(uri);

                EventFeed calFeed = service.Query(query);

                EventEntry entry = (EventEntry)calFeed.Entries[0];

                content = entry.Content.Content;
                uri = entry.Id.Uri.Content;
                alternateUrl = entry.AlternateUri.Content;
                updated = entry.Updated;
                fixDate = entry.Times[0].StartTime;
                allDay = entry.Times[0].AllDay;
                title = entry.Title.Text;
            }
            catch (GDataRequestException e1)
            {
                try
                {
                    // If the inner exception is not a WebException, or there is no HTTP response,
                    // the cast or the access throws and the outer catch returns false.
                    WebException ex = (WebException)e1.InnerException;
                    if (ex.Status == WebExceptionStatus.ProtocolError)
                    {
                        HttpWebResponse response = (HttpWebResponse)ex.Response;
                        if (response.StatusCode == HttpStatusCode.NotFound)
                        {
                            // A 404 means the event is gone: Uri is cleared and true is returned,
                            // so callers can tell a missing event from a failed request.
                            uri = "";
                            return true;
                        }
                }
                // Any other protocol status, or a non-protocol error, is a plain failure.
                return false;
                }
                catch
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        // 予定更新

        public Boolean UpdateEvent()
        {
            try
            {
                // With no id yet, the event has never been created, so an update turns into an
                // insert.
                if (uri == null || uri.Length == 0)
                {
                    return this.CreateEvent();
                }

                // The probe runs on a separate instance, because SearchEvent would overwrite this
                // object's edited title, content and date with the server's copy.
                GoogleLib g = new GoogleLib(userName, userPassword);
                g.Uri = Uri;
                if (!g.SearchEvent())
                {
                    return false;
                }
                // A cleared Uri on the probe means the server answered 404; the event is recreated
                // and this.uri gets the new id.
                if (g.Uri == null || g.Uri.Length == 0)
                {
                    return this.CreateEvent();
                }

                // The entry is fetched again here, because the probe's copy belongs to the other
                // instance.
                EventQuery query = new EventQuery(QUERY_FEED_URI);
                query.Uri = new Uri(uri);

                EventFeed calFeed = service.Query(query);

                EventEntry entry = (EventEntry)calFeed.Entries[0];
                entry.Title.Text = getFirstLine(title);
                entry.Content.Content = content;

                // Setting the date and time of the event
                entry.Times.Clear();
                entry.Times.Add(new When(fixDate, fixDate.AddHours(1.0), allDay));

                entry.Update();

                // The link and the update time are refreshed from the entry after the update.
                alternateUrl = entry.AlternateUri.Content;
                updated = entry.Updated;
            }
            catch
            {
                return false;
            }
            return true;
        }

        // 予定作成

        public Boolean CreateEvent()
        {
            try
            {
                EventEntry entry = new EventEntry();
                entry.Title.Text = getFirstLine(title);
                entry.Content.Content = content;

                // Setting the date and time of the event
                if (fixDate.Equals(DateTime.MinValue))
                {
                    // DateTime.MinValue counts as no date set, so the event starts now and ends
                    // one hour later, e.g. 14:05 to 15:05.
                    entry.Times.Add(new When(DateTime.Now, DateTime.Now.AddHours(1.0), allDay));
                }
                else
                {
                    entry.Times.Add(new When(fixDate, fixDate.AddHours(1.0), allDay));
                }

                // POST to initiate the creation of a new event
                AtomEntry insertedEntry = service.Insert(new Uri(QUERY_FEED_URI), entry);

                // Storing the new id makes later UpdateEvent or DeleteEvent calls target this
                // event instead of inserting again.
                uri = insertedEntry.Id.Uri.Content;
                alternateUrl = insertedEntry.AlternateUri.Content;
                updated = insertedEntry.Updated;
            }
            catch
            {
                return false;
            }
            return true;
        }

        // 予定削除

        public Boolean DeleteEvent()
        {
            try
            {
                // Without an id there is nothing on the server to delete, so this reports failure.
                if (uri == null || uri.Length == 0)
                {
                    return false;
                }

                GoogleLib g = new GoogleLib(userName, userPassword);
                g.Uri = Uri;
                if (!g.SearchEvent())
                {
                    return false;
                }
                // An event the server no longer has counts as deleted.
                if (g.Uri == null || g.Uri.Length == 0)
                {
                    return true;
                }

                EventQuery query = new EventQuery(QUERY_FEED_URI);
                query.Uri = new Uri(uri);

                EventFeed calFeed = service.Query(query);

                EventEntry entry = (EventEntry)calFeed.Entries[0];
                entry.Delete();
            }
            catch
            {
                return false;
            }
            return true;
        }

        // キーワード検索

        public List<GoogleLib> SearchEventListByKeyword(string keyword, DateTime start, DateTime end)
        {
            // The list is filled as pages arrive, so on an error the entries gathered so far are
            // still returned.
            List<GoogleLib> ret = new List<GoogleLib>();
            try
            {
                EventQuery query = new EventQuery(QUERY_FEED_URI);
                query.Query = keyword;
                query.StartTime = start;
                query.EndTime = end;
                EventFeed calFeed = service.Query(query);
                // Each page is turned into instances, then the next page is fetched, until a page
                // is empty or has no next link.
                while (calFeed != null && calFeed.Entries.Count > 0)
                {

                    foreach (EventEntry entry in calFeed.Entries)
                    {
                        // Each result gets its own instance with this account's credentials, so it
                        // can be updated or deleted directly.
                        GoogleLib g = new GoogleLib(this.UserName, userPassword);
                        g.content = entry.Content.Content;
                        g.uri = entry.Id.Uri.Content;
                        g.alternateUrl = entry.AlternateUri.Content;
                        g.updated = entry.Updated;
                        // Only the first time slot is read; an entry with no times throws, which
                        // ends the search early.
                        g.fixDate = entry.Times[0].StartTime;
                        g.allDay = entry.Times[0].AllDay;
                        g.title = entry.Title.Text;
                        ret.Add(g);
                    }
                    if (!(calFeed.NextChunk == null))
                    {
                        // The next-page link replaces the query URI while the same query object is
                        // reused.
                        query.Uri = new Uri(calFeed.NextChunk);
                        calFeed = service.Query(query);
                    }
                    else
                    {
                        calFeed = null;
                    }
                }
            }
            catch (GDataRequestException)
            {
            }
            catch (Exception)
            {
            }
            return ret;
        }

        #region　プロパティ群
        /// <summary>
        /// 反映日
        /// </summary>
        private DateTime fixDate = DateTime.Now;
        /// <summary>
        /// Defaults to the moment the instance was built, not to DateTime.MinValue, so
        /// CreateEvent's "now" branch needs an explicit MinValue.
        /// </summary>
        public DateTime FixDate
        {
            get { return fixDate; }
            set { fixDate = value; }
        }

        /// <summary>
        /// 終日フラグ
        /// </summary>
        private Boolean allDay = true;
        public Boolean AllDay
        {
            get { return allDay; }
            set { allDay = value; }
        }

        /// <summary>
        /// 内容
        /// </summary>
        private string content = "";
        public string Content
        {
            get { return content; }
            set { content = value; }
        }

        /// <summary>
        /// 記事ID
        /// </summary>
        private string uri = "";
        /// <summary>
        /// An empty value means the event has not been created yet, or SearchEvent found it
        /// deleted.
        /// </summary>
        public string Uri
        {
            get { return uri; }
            set { uri = value; }
        }

        /// <summary>
        /// リンクURL
        /// </summary>
        private string alternateUrl = "";
        public string AlternateUrl
        {
            get { return alternateUrl; }
            set { alternateUrl = value; }
        }

        /// <summary>
        /// タイトル
        /// </summary>
        private string title = "";
        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        /// <summary>
        /// 更新時刻
        /// </summary>
        private DateTime updated = DateTime.MinValue;
        /// <summary>
        /// Stays at DateTime.MinValue until a create, update, search or listing fills it from the
        /// server.
        /// </summary>
        public DateTime Updated
        {
            get { return updated; }
            set { updated = value; }
        }
        #endregion

        /// <summary>
        /// 1行目取得
        /// </summary>
        /// <param name="target"></param>
        /// <returns></returns>
        public static string getFirstLine(string target)
        {
            // Leading and trailing blank space is trimmed first, then lines are tried in order,
            // e.g. "\n  Meeting\nRoom 3" gives "Meeting"; a null target throws.
            string[] lines = target.Trim().Split('\n');
            foreach (string line in lines)
            {
                if (line.Trim().Length > 0)
                {
                    return line.Trim();
                }
            }
            // This fixed title is used only when the text is empty or only whitespace.
            return "無題";
        }
    }
}

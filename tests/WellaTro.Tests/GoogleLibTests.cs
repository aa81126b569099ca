/*
 * Runs GoogleLib's account check and its event create, update, read, delete and keyword search,
 * through both its static helpers and its instance methods. The constructor points an environment
 * variable at a folder unique to the test, and Dispose deletes that folder. Read loads an event by
 * URI into a new instance, so asserts see what was stored rather than the writer's own fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using WellaTro;
using Xunit;

namespace WellaTro.Tests
{
    /// <summary>
    /// GoogleLib's jobs against the Google Calendar stand-in, its store in a fresh temp folder.
    /// </summary>
    public class GoogleLibTests : IDisposable
    {
        private const string User = "taro@example.com";
        private const string Password = "secret";
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own GUID-named folder.
        /// </summary>
        private string store = Path.Combine(Path.GetTempPath(), "GoogleLibTests." + Guid.NewGuid().ToString("N"));

        public GoogleLibTests()
        {
            Environment.SetEnvironmentVariable("GDATA_STORE_DIR", store);
        }

        public void Dispose()
        {
            if (Directory.Exists(store)) Directory.Delete(store, true);
        }

        private static GoogleLib Read(string uri)
        {
            GoogleLib g = new GoogleLib(User, Password);
            g.Uri = uri;
            // SearchEvent also succeeds for a deleted event; in that case Uri comes back empty, as
            // the delete tests check.
            Assert.True(g.SearchEvent());
            return g;
        }

        [Fact]
        public void CheckGoogleAccount_AcceptsAccount_RejectsEmpty()
        {
            Assert.True(GoogleLib.checkGoogleAccount(User, Password));
            Assert.False(GoogleLib.checkGoogleAccount("", ""));
        }

        [Fact]
        public void StaticCreateAndUpdateEvent_StoreTheEvent()
        {
            string uri = GoogleLib.CreateEvent(User, Password, "\r\nShopping\r\nMilk", new DateTime(2024, 5, 1, 10, 0, 0), false);
            Assert.StartsWith("https://", uri);
            // The update returns the same URI and replaces the text, date and all-day flag.
            Assert.Equal(uri, GoogleLib.UpdateEvent(User, Password, "Shopping\r\nBread", new DateTime(2024, 5, 2, 10, 0, 0), true, uri));

            GoogleLib g = Read(uri);
            // The title is the first line of the text, and the content is the whole text.
            Assert.Equal("Shopping", g.Title);
            Assert.Equal("Shopping\r\nBread", g.Content);
            Assert.Equal(new DateTime(2024, 5, 2, 10, 0, 0), g.FixDate);
            Assert.True(g.AllDay);
            // An empty password yields an empty URI rather than an exception.
            Assert.Equal("", GoogleLib.CreateEvent(User, "", "x", DateTime.Now, true));
        }

        [Fact]
        public void CreateUpdateAndSearchEvent_RoundTrip()
        {
            GoogleLib note = new GoogleLib(User, Password);
            note.Title = "Meeting";
            note.Content = "room 3";
            note.FixDate = new DateTime(2024, 5, 3, 9, 0, 0);
            note.AllDay = false;
            // CreateEvent fills Uri, and UpdateEvent keeps it.
            Assert.True(note.CreateEvent());
            string uri = note.Uri;
            note.Content = "room 4";
            Assert.True(note.UpdateEvent());

            GoogleLib g = Read(uri);
            Assert.Equal(uri, note.Uri);
            Assert.Equal("room 4", g.Content);
            Assert.Equal(note.FixDate, g.FixDate);
            Assert.Equal(note.AlternateUrl, g.AlternateUrl);
            // The link and update time held by the writer equal those read back from the store.
            Assert.Equal(note.Updated, g.Updated);
        }

        [Fact]
        public void UpdateEvent_RecreatesEventDeletedOnServer()
        {
            GoogleLib note = new GoogleLib(User, Password);
            note.Content = "Call Hanako";
            Assert.True(note.CreateEvent());
            string uri = note.Uri;
            // The delete goes through a separate instance, so note still holds the now stale URI.
            Assert.True(Read(uri).DeleteEvent());

            Assert.Equal("", Read(uri).Uri);
            // Updating a deleted event creates a new one under a new URI instead of failing.
            Assert.True(note.UpdateEvent());
            Assert.NotEqual(uri, note.Uri);
            Assert.Equal("Call Hanako", Read(note.Uri).Content);
        }

        [Fact]
        public void DeleteEvent_RemovesEvent_GoneCountsAsDeleted()
        {
            GoogleLib note = new GoogleLib(User, Password);
            // With no URI yet, delete reports false.
            Assert.False(note.DeleteEvent());
            Assert.True(note.CreateEvent());

            Assert.True(note.DeleteEvent());
            Assert.Equal("", Read(note.Uri).Uri);
            // A second delete of an event already gone still reports true.
            Assert.True(note.DeleteEvent());
        }

        [Fact]
        public void SearchEventListByKeyword_FollowsPages()
        {
            DateTime june = new DateTime(2024, 6, 1);
            for (int i = 0; i < 30; i++)
            {
                GoogleLib.CreateEvent(User, Password, "Todo " + i, june.AddDays(i), true);
            }
            GoogleLib.CreateEvent(User, Password, "Todo late", june.AddMonths(2), true);
            GoogleLib.CreateEvent(User, Password, "Other", june, true);

            List<GoogleLib> found = new GoogleLib(User, Password).SearchEventListByKeyword("todo", june, june.AddMonths(1));
            Assert.Equal(30, found.Count);
            // The thirtieth match comes last and keeps its own date.
            Assert.Equal("Todo 29", found[29].Title);
            Assert.Equal(june.AddDays(29), found[29].FixDate);
        }
    }
}

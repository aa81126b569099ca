/*
 * Runs GoogleLib's account check, static and instance event calls and keyword search against a
 * calendar store kept in a new temporary folder, and prints each answer. The store takes its
 * folder from GDATA_STORE_DIR and reads it each time it is opened, so the variable is set before
 * the first call. Two instances share one event: read looks up what note created, then deletes it
 * behind note's back.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace WellaTro.Example
{
    /// <summary>
    /// Runs GoogleLib's jobs against the Google Calendar stand-in (stubs/Google.GData), whose store
    /// is pointed at a temp folder made here, and prints what comes back.
    /// </summary>
    class Program
    {
        static void Main()
        {
            // The "N" GUID form is 32 hex digits without hyphens, so every run starts from an
            // empty folder.
            string store = Path.Combine(Path.GetTempPath(), "WellaTro.Example." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(store);
            Environment.SetEnvironmentVariable("GDATA_STORE_DIR", store);
            string user = "taro@example.com";
            string password = "secret";

            Console.WriteLine("checkGoogleAccount (good): " + GoogleLib.checkGoogleAccount(user, password));
            Console.WriteLine("checkGoogleAccount (empty): " + GoogleLib.checkGoogleAccount("", ""));

            string id = GoogleLib.CreateEvent(user, password, "Shopping\r\nMilk", new DateTime(2024, 5, 1, 10, 0, 0), false);
            Console.WriteLine("static CreateEvent: " + id);
            Console.WriteLine("static UpdateEvent: " + GoogleLib.UpdateEvent(user, password, "Shopping\r\nMilk, bread", new DateTime(2024, 5, 2, 10, 0, 0), false, id));

            GoogleLib note = new GoogleLib(user, password);
            note.Title = "Meeting";
            note.Content = "Meeting\r\nroom 3";
            note.FixDate = new DateTime(2024, 5, 3, 9, 0, 0);
            note.AllDay = false;
            Console.WriteLine("CreateEvent: " + note.CreateEvent() + " " + note.Uri + " " + note.AlternateUrl);
            note.Content = "Meeting\r\nroom 4";
            Console.WriteLine("UpdateEvent: " + note.UpdateEvent() + " " + note.Uri);

            GoogleLib read = new GoogleLib(user, password);
            read.Uri = note.Uri;
            Console.WriteLine("SearchEvent: " + read.SearchEvent() + " [" + read.Title + "] [" + read.Content.Replace("\r\n", " / ") + "] " + read.FixDate.ToString("yyyy-MM-dd HH:mm") + " allDay=" + read.AllDay);

            // Another client deletes the event; the note's UpdateEvent then creates it anew.
            Console.WriteLine("DeleteEvent (other client): " + read.DeleteEvent());
            // Set again so the lookup asks the store for the removed id.
            read.Uri = note.Uri;
            Console.WriteLine("SearchEvent (deleted): " + read.SearchEvent() + " uri=[" + read.Uri + "]");
            Console.WriteLine("UpdateEvent (deleted): " + note.UpdateEvent() + " " + note.Uri);

            for (int i = 1; i <= 30; i++)
            {
                GoogleLib.CreateEvent(user, password, "Todo " + i, new DateTime(2024, 6, 1).AddDays(i - 1), true);
            }
            List<GoogleLib> found = note.SearchEventListByKeyword("todo", new DateTime(2024, 6, 1), new DateTime(2024, 7, 1));
            Console.WriteLine("SearchEventListByKeyword (25 a page): " + found.Count + " events, " + found[0].Title + " .. " + found[found.Count - 1].Title);

            Console.WriteLine("DeleteEvent: " + note.DeleteEvent());
            // The store finds no entry with that id and raises NotFound.
            Console.WriteLine("DeleteEvent (already gone): " + note.DeleteEvent());
            Console.WriteLine("checkGoogleAccount (empty password): " + GoogleLib.checkGoogleAccount(user, ""));

            // Recursive, since the account's XML file is still inside.
            Directory.Delete(store, true);
        }
    }
}

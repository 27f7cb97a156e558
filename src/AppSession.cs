using System;
using System.Collections.Generic;

namespace Obsalin
{
    /// <summary>
    /// Represents a session for processing leads for a specific app (Code + Name).
    /// </summary>
    public class AppSession
    {
        /// <summary>
        /// Gets or sets the app code.
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Gets or sets the app name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the last process name.
        /// </summary>
        public string LastProcess { get; set; }

        /// <summary>
        /// Gets or sets the search keyword.
        /// </summary>
        public string SearchKeyword { get; set; }

        /// <summary>
        /// Gets or sets the category.
        /// </summary>
        public string Category { get; set; }

        /// <summary>
        /// Gets or sets the target limit.
        /// </summary>
        public int TargetLimit { get; set; }

        /// <summary>
        /// Gets or sets whether debug mode is enabled.
        /// </summary>
        public bool IsDebug { get; set; }

        /// <summary>
        /// Gets or sets whether images should be loaded.
        /// </summary>
        public bool IsLoadImage { get; set; }

        /// <summary>
        /// Gets or sets the current page number.
        /// </summary>
        public int Page { get; set; }

        /// <summary>
        /// Gets or sets the scroll count.
        /// </summary>
        public int ScrollKe { get; set; }

        /// <summary>
        /// Gets or sets whether the session is currently processing.
        /// </summary>
        public bool IsProcessing { get; set; }

        /// <summary>
        /// Gets or sets whether scrolling should be stopped.
        /// </summary>
        public bool IsStopScroll { get; set; }

        /// <summary>
        /// Gets or sets the application settings reference.
        /// </summary>
        public AppSettings Cfg { get; set; }

        /// <summary>
        /// Gets or sets the list of lead targets.
        /// </summary>
        public List<LeadTarget> Targets { get; set; }

        /// <summary>
        /// Gets or sets the list of leads.
        /// </summary>
        public List<Lead> Results { get; set; }

        /// <summary>
        /// Gets or sets the runtime log of operations.
        /// </summary>
        public List<Log> Logs { get; set; }

        /// <summary>
        /// Gets or sets the list of IDs for duplicate prevention.
        /// </summary>
        public List<string> ListIds { get; set; }

        /// <summary>
        /// Gets or sets the list of ID strings for duplicate prevention.
        /// </summary>
        public List<string> ListIdsStr { get; set; }

        /// <summary>
        /// Gets or sets the insert count.
        /// </summary>
        public int JmlInsert { get; set; }

        /// <summary>
        /// Gets or sets the update count.
        /// </summary>
        public int JmlUpdate { get; set; }

        /// <summary>
        /// Gets or sets the ignored count.
        /// </summary>
        public int JmlIgnored { get; set; }

        /// <summary>
        /// Gets or sets the last update time.
        /// </summary>
        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="AppSession"/> class.
        /// </summary>
        /// <param name="code">The app code.</param>
        /// <param name="name">The app name.</param>
        /// <param name="cfg">The application settings.</param>
        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;
            // Text members start empty rather than null so callers can compare or concatenate
            // without null checks.
            LastProcess = "";
            SearchKeyword = "";
            Category = "";
            // A new session collects up to 10 leads unless the caller sets another limit.
            TargetLimit = 10;
            IsDebug = false;
            IsLoadImage = false;
            // Paging and scroll counters are one-based, so the first page is 1, not 0.
            Page = 1;
            ScrollKe = 1;
            IsProcessing = false;
            IsStopScroll = false;
            Cfg = cfg;
            // Every list starts empty and non-null, so callers can add to it at once.
            Targets = new List<LeadTarget>();
            Results = new List<Lead>();
            Logs = new List<Log>();
            ListIds = new List<string>();
            ListIdsStr = new List<string>();
            // The counters start at zero for each new session.
            JmlInsert = 0;
            JmlUpdate = 0;
            JmlIgnored = 0;
            // Stored in UTC; convert to local time before showing it to the user.
            LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// Sets the data for the session.
        /// </summary>
        /// <param name="results">The list of leads.</param>
        /// <param name="logs">The list of logs.</param>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            // The lists are stored as passed, not copied, so later changes by the caller show up
            // in the session. A null argument is stored as null. Targets, the seen-id lists and
            // the counters are left unchanged, so duplicate skipping and counts carry over across
            // calls.
            Results = results;
            Logs = logs;
            // Only construction and SetData stamp LastUpdate; counter and paging changes do not.
            LastUpdate = DateTime.UtcNow;
        }
    }
}

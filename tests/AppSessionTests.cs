/*
 * Three xUnit facts check a new AppSession's starting values, what SetData replaces and what it
 * keeps, and AppSettings' defaults. Each fact builds its own session or settings, so none depends
 * on another's state.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Obsalin
{
    /// <summary>
    /// Tests of a new session, of SetData and of the default settings.
    /// </summary>
    public class AppSessionTests
    {
        [Fact]
        public void NewSessionStartsWithItsDefaults()
        {
            // Taken before construction, so the later LastUpdate >= before check shows that the
            // constructor stamps the current UTC time.
            var before = DateTime.UtcNow;
            var cfg = new AppSettings();
            var session = new AppSession("C1", "App", cfg);

            Assert.Equal("C1", session.Code);
            Assert.Equal("App", session.Name);
            Assert.Same(cfg, session.Cfg);
            Assert.Equal("", session.LastProcess);
            Assert.Equal("", session.SearchKeyword);
            Assert.Equal("", session.Category);
            Assert.Equal(10, session.TargetLimit);
            Assert.Equal(1, session.Page);
            Assert.Equal(1, session.ScrollKe);
            // One assertion over the OR of the four flags fails if any single flag starts true.
            Assert.False(session.IsDebug || session.IsLoadImage || session.IsProcessing || session.IsStopScroll);
            Assert.Empty(session.Targets);
            Assert.Empty(session.Results);
            Assert.Empty(session.Logs);
            Assert.Empty(session.ListIds);
            Assert.Empty(session.ListIdsStr);
            Assert.Equal(0, session.JmlInsert + session.JmlUpdate + session.JmlIgnored);
            Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
            Assert.True(session.LastUpdate >= before);
        }

        [Fact]
        public void SetDataKeepsTheListsAndStampsLastUpdate()
        {
            var session = new AppSession("C1", "App", new AppSettings());
            // Kept so that Assert.Same later proves SetData leaves the existing Targets instance
            // in place.
            var targets = session.Targets;
            session.ListIds.Add("id1");
            session.ListIdsStr.Add("id1");
            session.JmlInsert = 2;
            session.JmlUpdate = 3;
            session.JmlIgnored = 4;
            // Set to the year 2000 so that the Year > 2000 check after SetData shows a fresh
            // stamp.
            session.LastUpdate = new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            var results = new List<Lead>();

            // Logs is passed as null, and a lead is added only after the call. Single then passes
            // only if Results holds this same list rather than a copy.
            session.SetData(results, null);
            results.Add(new Lead());

            Assert.Same(results, session.Results);
            Assert.Single(session.Results);
            Assert.Null(session.Logs);
            Assert.Same(targets, session.Targets);
            // The ids and the insert, update and ignored counts set earlier must survive SetData
            // unchanged.
            Assert.Equal(new[] { "id1" }, session.ListIds);
            Assert.Equal(new[] { "id1" }, session.ListIdsStr);
            Assert.Equal((2, 3, 4), (session.JmlInsert, session.JmlUpdate, session.JmlIgnored));
            Assert.True(session.LastUpdate.Year > 2000);
        }

        [Fact]
        public void NewSettingsHaveTheirDefaults()
        {
            var cfg = new AppSettings();

            Assert.Equal("", cfg.Username);
            Assert.Equal("", cfg.Password);
            Assert.False(cfg.IsSaveOnlyHasPhone);
            Assert.Equal((1, 5), (cfg.IntervalListMin, cfg.IntervalListMax));
            Assert.Equal((1, 5), (cfg.IntervalNextPageMin, cfg.IntervalNextPageMax));
            Assert.Equal((1, 5), (cfg.IntervalDetailMin, cfg.IntervalDetailMax));
        }
    }
}

/*
 * Checks the flight statistics service and its object context against a real database file. Rows
 * saved through the context come back through the service's query, and a query composed on top of
 * that query is filtered, ordered and paged in one go. Added rows reach the file only on
 * SaveChanges, and a row is refused only when its time stamp, arrivals and departures all repeat.
 * Among the properties, only Total raises change events when set to the value it already holds.
 */
namespace TimeBarFirstLook_WCF_RIA.Web
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Xunit;

    /// <summary>
    /// Each test works on its own new database file under a new DataDirectory, through the site's
    /// Web.config connection string; the tests of this one class run one after another.
    /// </summary>
    public class FlightStatisticsServiceTests : IDisposable
    {
        private static readonly DateTime Start = new DateTime(2010, 1, 1, 6, 0, 0);
        /// <summary>
        /// xUnit builds a new instance for each test, so this initializer gives every test its own
        /// random folder.
        /// </summary>
        private readonly string _directory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public FlightStatisticsServiceTests()
        {
            Directory.CreateDirectory(_directory);
            // This must come before any context is created, because the connection string's
            // |DataDirectory| is resolved when the context is constructed. The setting is
            // process-wide, which is why these tests may not overlap.
            AppDomain.CurrentDomain.SetData("DataDirectory", _directory);
        }

        public void Dispose()
        {
            // Passing true removes the folder together with the database file created in it.
            Directory.Delete(_directory, true);
        }

        /// <summary>
        /// The factory takes only the time stamp, arrivals and departures, so Total is set
        /// afterwards and may be null. Row(2, 30, 3, 33) gives 08:00 on the start day, with 30
        /// arrivals, 3 departures and a total of 33.
        /// </summary>
        private static FlightStatisticsView Row(int hour, int arrivals, int departures, int? total)
        {
            var row = FlightStatisticsView.CreateFlightStatisticsView(Start.AddHours(hour), arrivals, departures);
            row.Total = total;
            return row;
        }

        private static void Save(params FlightStatisticsView[] rows)
        {
            // The context is disposed before the test opens its own service, so every row is
            // already in the file when it is read back.
            using (var context = new DatabaseEntities())
            {
                foreach (var row in rows)
                {
                    context.AddToFlightStatisticsViews(row);
                }
                context.SaveChanges();
            }
        }

        [Fact]
        public void ServiceQueryReturnsSavedRows()
        {
            Save(Row(0, 12, 9, 21), Row(1, 15, 11, null));

            using (var service = new FlightStatisticsService())
            {
                // The rows come back in no fixed order, so they are sorted in memory before being
                // compared.
                var rows = service.GetFlightStatisticsViews().AsEnumerable().OrderBy(r => r.TimeStamp)
                    .Select(r => (r.TimeStamp, r.Arrivals, r.Departures, r.Total)).ToList();
                Assert.Equal(new[] { (Start, 12, 9, (int?)21), (Start.AddHours(1), 15, 11, (int?)null) }, rows);
            }
        }

        [Fact]
        public void ComposedQueryReturnsMatchingPage()
        {
            Save(Row(0, 5, 1, 6), Row(1, 20, 2, 22), Row(2, 30, 3, 33), Row(3, 40, 4, 44), Row(4, 50, 5, 55));

            using (var service = new FlightStatisticsService())
            {
                // Arrivals of 20 or more keep hours 1 to 4 (20, 30, 40, 50). Newest first gives
                // 50, 40, 30, 20. Skipping 1 leaves 40, 30, 20, and taking 2 leaves 40, 30.
                var page = service.GetFlightStatisticsViews()
                    .Where(r => r.Arrivals >= 20).OrderByDescending(r => r.TimeStamp).Skip(1).Take(2)
                    .Select(r => r.Arrivals).ToList();
                Assert.Equal(new[] { 40, 30 }, page);
            }
        }

        [Fact]
        public void AddedRowIsWrittenOnlyOnSaveChanges()
        {
            using (var context = new DatabaseEntities())
            {
                context.AddToFlightStatisticsViews(Row(0, 12, 9, 21));
                using (var other = new DatabaseEntities())
                {
                    // The first context only tracks its added row, so a second context reading the
                    // same file finds the table still empty.
                    Assert.Empty(other.FlightStatisticsViews);
                }

                context.SaveChanges();
            }

            using (var context = new DatabaseEntities())
            {
                var row = Assert.Single(context.FlightStatisticsViews);
                Assert.Equal((Start, 12, 9, (int?)21), (row.TimeStamp, row.Arrivals, row.Departures, row.Total));
            }
        }

        [Fact]
        public void EntityIsRefusedOnlyWhenAllThreeKeyValuesRepeat()
        {
            using (var context = new DatabaseEntities())
            {
                context.AddToFlightStatisticsViews(Row(0, 12, 9, 21));
                // Each of these three rows differs from the first in just one of the three values,
                // and all of them are accepted.
                context.AddToFlightStatisticsViews(Row(1, 12, 9, 21));
                context.AddToFlightStatisticsViews(Row(0, 13, 9, 21));
                context.AddToFlightStatisticsViews(Row(0, 12, 10, 21));
                // This row repeats all three values of the first and differs only in Total. It is
                // refused at Add, before anything is saved.
                Assert.Throws<InvalidOperationException>(() => context.AddToFlightStatisticsViews(Row(0, 12, 9, 30)));
            }
        }

        [Fact]
        public void SettingHeldValueNotifiesOnlyForTotal()
        {
            var row = Row(0, 12, 9, 21);
            var events = new List<string>();
            row.PropertyChanging += (sender, e) => events.Add("Changing " + e.PropertyName);
            row.PropertyChanged += (sender, e) => events.Add("Changed " + e.PropertyName);

            // Each of these sets a property to the value it already holds.
            row.TimeStamp = Start;
            row.Arrivals = 12;
            row.Departures = 9;
            Assert.Empty(events);

            // Total is also given its held value of 21, yet it still raises both events, changing
            // before changed.
            row.Total = 21;
            Assert.Equal(new[] { "Changing Total", "Changed Total" }, events);
        }
    }
}

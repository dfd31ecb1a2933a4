namespace TimeBarFirstLook_WCF_RIA.Web
{
    using System;
    using System.Globalization;

    /// <summary>
    /// Does the RIA host's part: creates the domain service, calls its query operation and writes
    /// each row that comes back, TimeStamp, Arrivals, Departures and Total, one line a row.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            using (var service = new FlightStatisticsService())
            {
                foreach (var row in service.GetFlightStatisticsViews())
                {
                    Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss}\t{1}\t{2}\t{3}",
                        row.TimeStamp, row.Arrivals, row.Departures, row.Total));
                }
            }
        }
    }
}

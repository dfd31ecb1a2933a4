/*
 * Entity Framework object context for the DatabaseModel that binds the DatabaseEntities container
 * and turns on lazy loading in each constructor. FlightStatisticsViews exposes the entity set that
 * callers query or add to.
 */
namespace TimeBarFirstLook_WCF_RIA.Web {
    using System.Data.Objects;
    using System.Data.EntityClient;
    
    public class DatabaseEntities : ObjectContext {
        /// <summary>
        /// Looks up the connection string named DatabaseEntities in the application configuration.
        /// </summary>
        public DatabaseEntities()
            : base("name=DatabaseEntities", "DatabaseEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        public DatabaseEntities(string connectionString)
            : base(connectionString, "DatabaseEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        public DatabaseEntities(EntityConnection connection)
            : base(connection, "DatabaseEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        /// <summary>
        /// Created on first access and cached in the field, so every later read returns the same
        /// set instance.
        /// </summary>
        public ObjectSet<FlightStatisticsView> FlightStatisticsViews {
            get {
                if ((_FlightStatisticsViews == null)) {
                    _FlightStatisticsViews = base.CreateObjectSet<FlightStatisticsView>("FlightStatisticsViews");
                }
                return _FlightStatisticsViews;
            }
        }
        private ObjectSet<FlightStatisticsView> _FlightStatisticsViews;
        
        /// <summary>
        /// The new entity goes into the context as added and is written to the store only when the
        /// context saves changes.
        /// </summary>
        public void AddToFlightStatisticsViews(FlightStatisticsView flightStatisticsView) {
            base.AddObject("FlightStatisticsViews", flightStatisticsView);
        }
    }
}

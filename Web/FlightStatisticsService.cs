/*
 * Domain service that exposes the FlightStatisticsViews entity set to clients as a query; its base
 * class supplies the DatabaseEntities context through ObjectContext.
 */
namespace TimeBarFirstLook_WCF_RIA.Web {
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    
    
    [EnableClientAccess()]
    public partial class FlightStatisticsService : LinqToEntitiesDomainService<TimeBarFirstLook_WCF_RIA.Web.DatabaseEntities>
    {
        /// <summary>
        /// Because the result is IQueryable, client filters and sorts compose into the database
        /// query.
        /// </summary>
        public IQueryable<TimeBarFirstLook_WCF_RIA.Web.FlightStatisticsView> GetFlightStatisticsViews()
        {
            return this.ObjectContext.FlightStatisticsViews;
        }
    }
}

using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

// Implements application logic using the DatabaseEntities context.
namespace TimeBarFirstLook_WCF_RIA.Web
{
    /// <summary>
    /// EnableClientAccess exposes this domain service to the client; without it, no client proxy is
    /// generated.
    /// </summary>
    public partial class FlightStatisticsService : LinqToEntitiesDomainService<DatabaseEntities>
    {
    }
}

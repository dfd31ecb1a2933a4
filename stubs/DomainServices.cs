// Stand-in for WCF RIA Services' server side: the attribute that exposes a domain service, the
// DomainService base and the one over an Entity Framework object context. The host that creates a
// service and calls its query operations is not rebuilt: the Host example does its part.
namespace System.ServiceModel.DomainServices.Hosting
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EnableClientAccessAttribute : Attribute
    {
    }
}

namespace System.ServiceModel.DomainServices.Server
{
    public abstract class DomainService : IDisposable
    {
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}

namespace System.ServiceModel.DomainServices.EntityFramework
{
    using System.ServiceModel.DomainServices.Server;

    public abstract class LinqToEntitiesDomainService<TContext> : DomainService
        where TContext : System.Data.Objects.ObjectContext, new()
    {
        private TContext _objectContext;

        protected TContext ObjectContext
        {
            get
            {
                if (_objectContext == null)
                {
                    _objectContext = new TContext();
                }
                return _objectContext;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _objectContext != null)
            {
                _objectContext.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

// Stand-in for Entity Framework 4's object services (ObjectContext, ObjectSet): hands the work on to
// Entity Framework Core over SQLite. The model comes from the Edm attributes on the entity types of
// the context's ObjectSet properties; a missing database file is created with its tables.
namespace System.Data.Objects
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.EntityClient;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using Microsoft.EntityFrameworkCore;

    public class ObjectContext : IDisposable
    {
        private readonly DbContext _store;

        public ObjectContext(string connectionString, string defaultContainerName)
            : this(new EntityConnection(connectionString), defaultContainerName)
        {
        }

        public ObjectContext(EntityConnection connection, string defaultContainerName)
        {
            var options = new DbContextOptionsBuilder().UseSqlite(connection.StoreConnectionString).Options;
            // One store type per context type, so that EF Core builds and caches each context's own model.
            _store = (DbContext)Activator.CreateInstance(typeof(Store<>).MakeGenericType(GetType()), options);
            // Unlike Entity Framework 4, whose context does not create its database, this creates
            // the file and its tables when they are missing.
            _store.Database.EnsureCreated();
        }

        /// <summary>
        /// Only stored here, while Entity Framework 4 uses this flag to load related objects on
        /// access.
        /// </summary>
        public ObjectContextOptions ContextOptions { get; } = new ObjectContextOptions();

        public ObjectSet<TEntity> CreateObjectSet<TEntity>(string entitySetName) where TEntity : class
        {
            return new ObjectSet<TEntity>(_store.Set<TEntity>());
        }

        /// <summary>
        /// The set name is ignored, while Entity Framework 4 uses it to choose the entity set.
        /// </summary>
        public void AddObject(string entitySetName, object entity)
        {
            _store.Add(entity);
        }

        public int SaveChanges()
        {
            return _store.SaveChanges();
        }

        public void Dispose()
        {
            _store.Dispose();
        }

        private sealed class Store<TContext> : DbContext
        {
            public Store(DbContextOptions options) : base(options)
            {
            }

            protected override void OnModelCreating(ModelBuilder modelBuilder)
            {
                var entityTypes = typeof(TContext).GetProperties()
                    .Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(ObjectSet<>))
                    .Select(p => p.PropertyType.GetGenericArguments()[0]);
                foreach (var type in entityTypes)
                {
                    var entity = modelBuilder.Entity(type);
                    entity.ToTable(type.GetCustomAttribute<EdmEntityTypeAttribute>().Name);
                    entity.HasKey(type.GetProperties()
                        .Where(p => p.GetCustomAttribute<EdmScalarPropertyAttribute>()?.EntityKeyProperty == true)
                        .Select(p => p.Name).ToArray());
                }
            }
        }
    }

    public class ObjectContextOptions
    {
        public bool LazyLoadingEnabled { get; set; }
    }

    public class ObjectSet<TEntity> : IQueryable<TEntity> where TEntity : class
    {
        private readonly IQueryable<TEntity> _query;

        internal ObjectSet(IQueryable<TEntity> query)
        {
            _query = query;
        }

        public Type ElementType => _query.ElementType;

        public Expression Expression => _query.Expression;

        public IQueryProvider Provider => _query.Provider;

        public IEnumerator<TEntity> GetEnumerator() => _query.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

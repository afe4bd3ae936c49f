/*
 * Entity Framework context over the Articles, Comments and Users tables, with connection and model
 * taken from the LetsTinkerEntities connection string.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace LetsTinker.Models
{
    public partial class LetsTinkerEntities : DbContext
    {
        public LetsTinkerEntities()
            : base("name=LetsTinkerEntities")
        {
            // No proxies, so navigation properties are not lazy loaded and entities serialize as
            // plain objects.
            Configuration.ProxyCreationEnabled = false;
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<Article> Articles { get; set; }
        public virtual DbSet<Comment> Comments { get; set; }
        public virtual DbSet<User> Users { get; set; }
    }
}

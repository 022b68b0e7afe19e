/*
 * Entity Framework context that connects through the connection string named MyEntities and
 * exposes one DbSet per table for queries and saves. The model comes from that connection's
 * mapping, not from these classes.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace MVC.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class MyEntities : DbContext
    {
        public MyEntities()
            : base("name=MyEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Any attempt to build the model from these classes by convention stops here, so the
            // connection string must supply the mapping metadata.
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<Customer> Customer { get; set; }
        public DbSet<Cart> Cart { get; set; }
        public DbSet<Brand> Brand { get; set; }
        public DbSet<Categories> Categories { get; set; }
        public DbSet<Color> Color { get; set; }
        public DbSet<Product> Product { get; set; }
        public DbSet<Size> Size { get; set; }
        public DbSet<Sub_Categories> Sub_Categories { get; set; }
    }
}

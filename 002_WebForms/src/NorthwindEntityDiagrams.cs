using System.Linq;
using Telerik.OpenAccess;

namespace WebForms
{
    /// <summary>The OpenAccess context over the Northwind database named by the NorthwindConnection connection string.</summary>
    public partial class NorthwindEntityDiagrams : OpenAccessContext
    {
        public NorthwindEntityDiagrams()
            : base("NorthwindConnection")
        {
        }

        public IQueryable<Customer> Customers
        {
            get { return this.GetAll<Customer>(); }
        }
    }
}

/*
 * Entity for a brand, which belongs to one sub-category through Sub_Cat_Id and owns its products.
 */
namespace MVC.Models
{
    using System.Collections.Generic;
    
    public class Brand
    {
        public Brand()
        {
            // The collection starts empty so new brands can have products added without a null
            // check.
            this.Product = new HashSet<Product>();
        }
    
        public int Id { get; set; }
        public string Name { get; set; }
        public int Sub_Cat_Id { get; set; }
    
        public virtual Sub_Categories Sub_Categories { get; set; }
        public virtual ICollection<Product> Product { get; set; }
    }
}

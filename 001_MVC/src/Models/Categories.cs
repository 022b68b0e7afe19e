/*
 * Entity for a top-level category. Its sub-categories hang below it, and searchPro and the
 * cascading deletes walk it.
 */
namespace MVC.Models
{
    using System.Collections.Generic;
    
    public class Categories
    {
        public Categories()
        {
            this.Sub_Categories = new HashSet<Sub_Categories>();
        }
    
        public int Id { get; set; }
        public string Name { get; set; }
    
        public virtual ICollection<Sub_Categories> Sub_Categories { get; set; }
    }
}

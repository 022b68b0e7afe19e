/*
 * Sub-category entity tied to one category through Cat_Id. The constructor starts Brand as an
 * empty set, so new instances iterate without null checks.
 */
using System.Collections.Generic;
using System.Web;

namespace MVC.Models
{
    public class Sub_Categories
    {
        public Sub_Categories()
        {
            this.Brand = new HashSet<Brand>();
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public int Cat_Id { get; set; }
        public virtual ICollection<Brand> Brand { get; set; }
        public virtual Categories Categories { get; set; }
    }
}

/*
 * Size entity that holds Small, Medium and Large strings and links to one Product.
 */
using System.Web;

namespace MVC.Models
{
    public class Size
    {
        public int Id { get; set; }
        public string Small { get; set; }
        public string Medium { get; set; }
        public string Large { get; set; }
        public int Size_Id { get; set; }
        public virtual Product Product { get; set; }
    }
}

/*
 * Entity for one cart row linking a customer to a product. Purchase rewrites Type to "sold".
 */
namespace MVC.Models
{
    using System;
    
    public class Cart
    {
        public int Id { get; set; }
        public int CustId { get; set; }
        public int ItemId { get; set; }
        public string Type { get; set; }
    
        public virtual Customer Customer { get; set; }
        public virtual Product Product { get; set; }
    }
}

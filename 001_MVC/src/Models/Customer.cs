/*
 * Entity for a shop user. Type "Admin" makes validateCustomer return 2, and Password holds a
 * Crypto hash once saved through saveCustomer.
 */
namespace MVC.Models
{
    using System;
    using System.Collections.Generic;
    
    public class Customer
    {
        public Customer()
        {
            this.Cart = new HashSet<Cart>();
        }
    
        public int Id { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
        public string Address { get; set; }
        public string Country { get; set; }
        public string Gender { get; set; }
        /// <summary>
        /// Nullable, so a customer may have no Year. The search method then treats it as empty
        /// text.
        /// </summary>
        public Nullable<int> Year { get; set; }
        public string Note { get; set; }
        public string Type { get; set; }
    
        public virtual ICollection<Cart> Cart { get; set; }
    }
}

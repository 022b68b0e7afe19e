/*
 * Holds one customer's contact and address details as plain strings, a nullable flag and a list of
 * orders. Every property is virtual and simply reads or writes its backing field with no checks,
 * so any value, including null, is stored as given. The orders list is the only state set up at
 * construction.
 */
using System.Collections.Generic;

namespace WebForms
{
    public class Customer
    {
        /// <summary>
        /// Leaves every string and Bool null, so callers must set each field they need.
        /// </summary>
        public Customer() { }

        #region Persistent Fields

        string customerID;

        public virtual string CustomerID
        {
            get { return this.customerID; }
            set { this.customerID = value; }
        }

        string companyName;

        public virtual string CompanyName
        {
            get { return this.companyName; }
            set { this.companyName = value; }
        }

        string contactName;

        public virtual string ContactName
        {
            get { return this.contactName; }
            set { this.contactName = value; }
        }

        string contactTitle;

        public virtual string ContactTitle
        {
            get { return this.contactTitle; }
            set { this.contactTitle = value; }
        }

        string address;

        public virtual string Address
        {
            get { return this.address; }
            set { this.address = value; }
        }

        string city;

        public virtual string City
        {
            get { return this.city; }
            set { this.city = value; }
        }

        string region;

        public virtual string Region
        {
            get { return this.region; }
            set { this.region = value; }
        }

        string postalCode;

        public virtual string PostalCode
        {
            get { return this.postalCode; }
            set { this.postalCode = value; }
        }

        string country;

        public virtual string Country
        {
            get { return this.country; }
            set { this.country = value; }
        }

        string phone;

        public virtual string Phone
        {
            get { return this.phone; }
            set { this.phone = value; }
        }

        string fax;

        public virtual string Fax
        {
            get { return this.fax; }
            set { this.fax = value; }
        }

        /// <summary>
        /// Has three states: null until assigned, then true or false.
        /// </summary>
        bool? _bool;

        public virtual bool? Bool
        {
            get { return this._bool; }
            set { this._bool = value; }
        }

        #endregion

        #region Associations

        /// <summary>
        /// Created with the object, so Orders returns an empty list rather than null on a new
        /// customer.
        /// </summary>
        IList<Order> orders = new List<Order>();

        /// <summary>
        /// Has no setter, so the list cannot be swapped from outside. Adding or removing through it
        /// changes this customer's own list.
        /// </summary>
        public virtual IList<Order> Orders
        {
            get { return this.orders; }
        }

        #endregion
    }
}

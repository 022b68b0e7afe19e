/*
 * Keeps a per-session editable list of customers, so edits stay in ASP.NET session state and are
 * not written back to the database by this code. CustomerList fills the list from the entity
 * context on first access and returns that same cached list afterwards. SelectOne, Insert and
 * Delete all go through CustomerList, so each needs a current HttpContext with session state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace WebForms.Demo_4
{
    public class SessionCustomerRepository
    {
        public static IList<EditableCustomer> CustomerList()
        {
            var customers = HttpContext.Current.Session["Customers"] as IList<EditableCustomer>;
            // A missing entry, or one of another type, triggers a load; ToList materializes the
            // rows before the context is disposed.
            if (customers == null)
            {
                using (var context = new NorthwindEntityDiagrams())
                    HttpContext.Current.Session["Customers"] = customers = context
                    .Customers
                    .Select(customer => new EditableCustomer()
                    {
                        CustomerID = customer.CustomerID,
                        CompanyName = customer.CompanyName,
                        Address = customer.Address,
                        City = customer.City,
                        Country = customer.Country
                    })
                    .ToList();
            }

            return customers;
        }

        public static EditableCustomer SelectOne(Func<EditableCustomer, bool> predicate)
        {
            return CustomerList().Where(predicate).FirstOrDefault();
        }

        public static void Insert(EditableCustomer customer)
        {
            // Any caller-supplied ID is overwritten with a new GUID string.
            customer.CustomerID = Guid.NewGuid().ToString();
            // Inserting at index 0 lists new customers first.
            CustomerList().Insert(0, customer);
        }
        public static void Delete(EditableCustomer customer)
        {
            if (customer != null)
            {
                CustomerList().Remove(customer);
            }
        }
    }
}

/*
 * Reads and writes the shop's customers, categories, sub categories, brands, products and cart
 * rows through one shared Entity Framework context, and saves each change at once with
 * SaveChanges. The add and update methods first scan the stored rows for a clash. They return true
 * when they find one and save nothing, and return false after saving. Lookups by id use First, so
 * a missing id throws rather than giving null. Sign-in puts the customer's id in the session, and
 * passwords are stored only as Crypto.HashPassword hashes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using System.Security;
using System.Web.Security;


namespace MVC.Models
{
    public class CustomerRepository : IProjectRepository
    {
        /// <summary>
        /// Every method on this instance shares one context, so entities loaded by one call stay
        /// tracked for the later calls.
        /// </summary>
        private MyEntities ctx = new MyEntities();

        //delete customer
        public bool Delete(int id)
        {
            // First throws InvalidOperationException when no customer has this id; otherwise the
            // result is always true.
            Customer customer = ctx.Customer.First(x => x.Id == id);
            ctx.Customer.Remove(customer);
            ctx.SaveChanges();
            return true;

        }

        public Product getProductDetail(int id)
        {
            return ctx.Product.First(x => x.Id == id);

        }
        //brands of a sub category, found by category id and sub category name
        public List<Brand> proBrand(int categoryId, string subCategoryName)
        {
            // Returns the brands of the first sub category of this category whose name matches
            // exactly, or null when none does; an unknown category id throws.
            Categories c = ctx.Categories.First(x => x.Id == categoryId);
            foreach (Sub_Categories s in c.Sub_Categories)
            {
                if (subCategoryName == s.Name)
                {
                    return s.Brand.ToList();
                }
            }
            return null;
        }
        //gets brand by sub category id
        public List<Brand> getBrandBySubCat(int id)
        {

            return ctx.Brand.Where(x => x.Sub_Cat_Id == id).ToList();
        }

        //search product
        public List<Product> searchPro(string s)
        {
            // A null search behaves like an empty one, and an empty string is contained in every
            // text, so it returns every product.
            s = s ?? "";
            IEnumerable<Categories> c = ctx.Categories.ToList();

            List<Product> products = new List<Product>();

            foreach (Categories cat in c)
            {
                foreach (Sub_Categories sub in cat.Sub_Categories)
                {
                    foreach (Brand b in sub.Brand)
                    {
                        foreach (Product p in b.Product)
                        {
                            // Each test is a case-sensitive substring match on the category,
                            // brand, sub category and product names, on the description (null read
                            // as empty) and on the price's text, so a search for 999 finds a
                            // product priced 999. Each product is reached once, under its own
                            // brand, so it is added at most once.
                            if (cat.Name.Contains(s) || b.Name.Contains(s) || sub.Name.Contains(s) || p.Name.Contains(s) || (p.Description ?? "").Contains(s) || p.Price.ToString().Contains(s))
                            {
                                products.Add(p);
                            }
                        }

                    }
                }
            }


            return products;
        }
        //add to cart
        public bool cart(string type, int itemId, int CustId)
        {

            // Adds one cart row for this customer and item with the given type, without looking
            // for an existing row; the result is always true.
            Cart c = new Cart();
            c.Type = type;
            c.ItemId = itemId;
            c.CustId = CustId;


            ctx.Cart.Add(c);
            ctx.SaveChanges();
            return true;
        }


        //update category
        public bool updateCat(Categories category)
        {
            // The rows are loaded without tracking so that attaching the detached category below
            // does not clash with a tracked copy that has the same key.
            IEnumerable<Categories> categories = ctx.Categories.AsNoTracking().ToList();
            foreach (Categories c in categories)
            {
                // The match is on name alone, and it includes the category itself when its name is
                // unchanged; both cases return true and save nothing.
                if (category.Name == c.Name)
                {
                    return true;
                }
            }

            // Marking the entry Modified writes every column of the posted category, not only the
            // changed ones.
            ctx.Entry(category).State = System.Data.Entity.EntityState.Modified;
            ctx.SaveChanges();
            return false;
        }

        //delete category
        public void DeleteCat(int id)
        {

            Categories c = ctx.Categories.First(x => x.Id == id);
            ctx.Categories.Remove(c);
            ctx.SaveChanges();
        }

        //gets category by id
        public Categories getCat(int id)
        {

            return ctx.Categories.First(x => x.Id == id);
        }

        //add category
        public bool AddCat(Categories cat)
        {
            List<Categories> categories = ctx.Categories.ToList();
            foreach (Categories c in categories)
            {
                if (cat.Name == c.Name)
                {
                    return true;
                }
            }

            ctx.Categories.Add(cat);
            ctx.SaveChanges();
            return false;
        }


        //gets sub category by id
        public List<Sub_Categories> getSubCat(int id)
        {

            // Unlike the other id lookups, this returns a list that is empty when no sub category
            // has the id, instead of throwing.
            IQueryable<Sub_Categories> subCategories =
                from c in ctx.Sub_Categories
                where c.Id == id
                select c;
            return subCategories.ToList();
        }

        //update sub category
        public bool updateSubCat(Sub_Categories subCategory)
        {
            IEnumerable<Sub_Categories> subCategories = ctx.Sub_Categories.AsNoTracking().ToList();
            foreach (Sub_Categories c in subCategories)
            {
                // Names clash only within the same category, so two categories may each hold a sub
                // category with the same name.
                if (subCategory.Name == c.Name && subCategory.Cat_Id == c.Cat_Id)
                {
                    return true;
                }

            }
            ctx.Entry(subCategory).State = System.Data.Entity.EntityState.Modified;
            ctx.SaveChanges();
            return false;
        }

        //delete sub category
        public void DeleteSubCat(int id)
        {

            Sub_Categories scat = ctx.Sub_Categories.First(x => x.Id == id);
            ctx.Sub_Categories.Remove(scat);
            ctx.SaveChanges();
        }

        //add sub category
        public bool AddSubCat(string categoryName, string subCategoryName)
        {
            // The category is looked up by name, not by id, and an unknown name throws; the new
            // sub category takes that category's id.
            Categories c = ctx.Categories.First(x => x.Name == categoryName);
            int id = c.Id;
            foreach (Sub_Categories s in c.Sub_Categories)
            {
                if (subCategoryName == s.Name)
                {
                    return true;
                }
            }

            Sub_Categories scat = new Sub_Categories();
            scat.Name = subCategoryName;
            scat.Cat_Id = id;
            ctx.Sub_Categories.Add(scat);
            ctx.SaveChanges();
            return false;
        }

        //get brand list
        public List<Brand> getBrand()
        {
            return ctx.Brand.ToList();
        }

        //update brand
        public bool updateBrand(Brand brand)
        {
            List<Brand> brands = ctx.Brand.AsNoTracking().ToList();
            foreach (Brand c in brands)
            {
                if (brand.Sub_Cat_Id == c.Sub_Cat_Id && brand.Name == c.Name)
                {
                    return true;
                }
            }
            ctx.Entry(brand).State = System.Data.Entity.EntityState.Modified;
            ctx.SaveChanges();
            return false;
        }

        //delete brand
        public void DeleteBrand(int id)
        {
            Brand brand = ctx.Brand.First(x => x.Id == id);
            ctx.Brand.Remove(brand);
            ctx.SaveChanges();

        }

        //add brand
        public bool AddBrand(int categoryId, string subCategoryName, string brandName)
        {
            Categories c = ctx.Categories.First(x => x.Id == categoryId);
            // Throws when the category has no sub category of this name; the loop below finds the
            // same one again and checks brand names only within it.
            int id = c.Sub_Categories.First(x => x.Name == subCategoryName).Id;
            foreach (Sub_Categories s in c.Sub_Categories)
            {
                if (subCategoryName == s.Name)
                {
                    id = s.Id;
                    foreach (Brand b in s.Brand)
                    {
                        if (brandName == b.Name)
                        {
                            return true;
                        }
                    }
                }
            }

            Brand brand = new Brand();
            brand.Name = brandName;
            brand.Sub_Cat_Id = id;
            ctx.Brand.Add(brand);
            ctx.SaveChanges();
            return false;
        }


        //gets customer by id
        public Customer getCust(int id)
        {

            return ctx.Customer.First(x => x.Id == id);
        }

        //save customer if does not exist
        public bool saveCustomer(Customer c)
        {
            List<Customer> customers = ctx.Customer.ToList();
            foreach (Customer cus in customers)
            {
                // Emails are compared exactly, so addresses that differ only in letter case count
                // as different customers.
                if (c.Email == cus.Email)
                {
                    return true;
                }
            }
            // Replaces the plain password on the caller's object with its hash before saving.
            c.Password = Crypto.HashPassword(c.Password);
            ctx.Customer.Add(c);
            ctx.SaveChanges();
            return false;
        }

        //validate user
        public int validateCustomer(Customer c)
        {
            Customer s = null;
            // The email filter runs in the database, and AsEnumerable moves the password check
            // into memory, because VerifyHashedPassword has no SQL translation. First then throws
            // when no customer with that email has a matching hash.
            try { s = ctx.Customer.Where(x => x.Email == c.Email).AsEnumerable().First(x => Crypto.VerifyHashedPassword(x.Password, c.Password)); HttpContext.Current.Session["Id"] = s.Id; }
            catch (Exception)
            {
                // Any exception, including finding no match, clears the session id and gives 0.
                HttpContext.Current.Session["Id"] = null;
                return 0;
            }

            // The result is 2 for an admin, 1 for any other type of customer and 0 for a failed
            // sign-in.
            if (s.Type == "Admin")
            { return 2; }
            return 1;


        }

        //gets products by brand id
        public List<Product> getProduct(int id)
        {
            return ctx.Product.Where(x => x.Brand_Id == id).ToList();
        }

        //update customer
        public bool updateC(Customer customer)
        {
            IEnumerable<Customer> customers = ctx.Customer.AsNoTracking().ToList();
            foreach (Customer c in customers)
            {
                // Only another customer with the same email blocks the update; the customer's own
                // row does not.
                if (customer.Email == c.Email && customer.Id != c.Id)
                {
                    return true;
                }

            }
            // The edit form sends back the stored hash. An unchanged field therefore keeps the old
            // hash, while a different value is treated as a new plain password and hashed. An id
            // that is not stored throws here.
            if (customer.Password != customers.First(x => x.Id == customer.Id).Password) customer.Password = Crypto.HashPassword(customer.Password);
            ctx.Entry(customer).State = System.Data.Entity.EntityState.Modified;
            ctx.SaveChanges();
            return false;
        }

        /// <summary>
        /// Always returns an empty list, whatever the search text.
        /// </summary>
        public List<Customer> search(string s)
        {
            return (new List<Customer>());
        }

    }
   
}

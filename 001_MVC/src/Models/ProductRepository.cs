/*
 * Implements the repository over a single Entity Framework context per instance, so every query
 * and save shares one change tracker. Searches load whole tables into memory and filter them with
 * ordinal, case-sensitive substring matches. Add methods return true to signal a duplicate name,
 * with nothing saved, and return false after saving. Update methods mark the passed entity
 * Modified and always return false. Lookups by id use First, so a missing id throws instead of
 * returning null. Login stores the matched customer's id in the web session.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Web;
using System.Web.Helpers;

namespace MVC.Models
{
    public class ProductRepository : IProjectRepository
    {
        /// <summary>
        /// Created with the repository and not disposed here. Loaded entities stay tracked by it,
        /// and navigation properties such as Sub_Categories and Brand are walked after queries.
        /// </summary>
        private MyEntities ctx = new MyEntities();
        public bool check { get; set; }        
        public List<Customer> search(string s)
        {            
            // A null term becomes empty, and every string contains the empty string, so a null or
            // empty search returns every customer.
            s = s ?? "";
            List<Customer> c = ctx.Customer.ToList();
            var customers = new List<Customer>();
            foreach(var customer in c)
            {
                // Address and Note are coalesced because they may be null. Id and Year are matched
                // on their decimal text, so the term "20" hits Id 120 and Year 2020.
                if ((customer.Address ?? "").Contains(s) || customer.Name.Contains(s) || customer.Country.Contains(s) || (customer.Note ?? "").Contains(s) || customer.Email.Contains(s) || 
                    customer.Id.ToString().Contains(s) || customer.Year.ToString().Contains(s))
                {
                    customers.Add(customer);
                }                
            }            
            return customers;
        }

        public List<Product> searchPro(string s)
        {
            s = s ?? "";
            // Walks category, then sub-category, then brand, then product, so a product matches
            // when its own fields or any ancestor's name contain the term.
            List<Categories> c = ctx.Categories.ToList();
            List<Product> products = new List<Product>();
            foreach (var cat in c)
            {
                foreach (var sub in cat.Sub_Categories)
                {
                    foreach (var brand in sub.Brand)
                    {
                        foreach (var product in brand.Product)
                        {
                            // Price is nullable, and a null Price gives empty text from ToString,
                            // so such a product matches on price only for the empty term.
                            if (cat.Name.Contains(s) || brand.Name.Contains(s) || sub.Name.Contains(s) || product.Name.Contains(s) || (product.Description ?? "").Contains(s) || product.Price.ToString().Contains(s) )
                            {
                                products.Add(product);
                            }
                        }
                    }
                }
            }            
            return products;
        }

        public bool Delete(int id)
        {
            // First throws InvalidOperationException when no customer has this id, so this method
            // never returns false.
            var customer = ctx.Customer.First(x => x.Id == id);
            ctx.Customer.Remove(customer);
            ctx.SaveChanges();
            return true;
        }

        public bool cart(string type, int itemId, int CustId)
        {
            // Adds one cart row per call with no duplicate check, so adding the same item twice
            // gives two rows.
            Cart c = new Cart();
            c.Type = type;
            c.ItemId = itemId;
            c.CustId = CustId;
            ctx.Cart.Add(c);
            ctx.SaveChanges();
            return true;
        }

        public List<Brand> proBrand(int categoryId, string subCategoryName)
        {
            // Returns the brands of the exactly named sub-category within this category, or null
            // when no sub-category has that name. First throws if the category id is unknown.
            var category = ctx.Categories.First(x => x.Id == categoryId);           
            foreach (var sub in category.Sub_Categories)
            {
                if (subCategoryName == sub.Name)
                {                    
                    return sub.Brand.ToList();
                }
            }
            return null;
        }

        public int validateCustomer(Customer c)
        {
            Customer customer = null;
            try
            {
                // The Email filter runs in the database. AsEnumerable moves the rest into memory
                // so that Crypto.VerifyHashedPassword can check the plain password against each
                // stored hash. First takes the first account whose hash verifies and throws if
                // none does.
                customer = ctx.Customer.Where(x => x.Email == c.Email).AsEnumerable().First(x => Crypto.VerifyHashedPassword(x.Password, c.Password));
                HttpContext.Current.Session["Id"] = customer.Id;
            }
            catch (Exception)
            {
                // Any exception, including a failed match, resets the session id to 0 and reports
                // 0.
                HttpContext.Current.Session["Id"] = 0;
                return 0;
            }
            // Only a Type of exactly "Admin" gives 2. Any other value, including null, gives 1.
            if (customer.Type == "Admin")
            {
                return 2;
            }
            else
            {
                return 1;
            }      
        }

        public bool saveCustomer(Customer c)
        {
            // Checks email uniqueness by loading all customers and comparing exactly, so addresses
            // that differ only in case count as different.
            List<Customer> customers = ctx.Customer.ToList();
            foreach(var customer in customers)
            {
                if (c.Email == customer.Email)
                    return true;
            }
            // The plain password on the passed object is replaced by its hash before saving, so
            // the caller's instance holds the hash afterwards.
            c.Password = Crypto.HashPassword(c.Password);
            ctx.Customer.Add(c);
            ctx.SaveChanges();
            return false;
        }

        public bool updateC(Customer customer)
        {
            // Reads the stored row untracked, so it does not attach a second instance with the
            // same key before Entry attaches this one. An unchanged value is already a hash and is
            // kept. A different value is treated as a new plain password and hashed.
            if (customer.Password != ctx.Customer.AsNoTracking().First(x => x.Id == customer.Id).Password) customer.Password = Crypto.HashPassword(customer.Password);
            ctx.Entry(customer).State = System.Data.Entity.EntityState.Modified;
            ctx.SaveChanges();
            return false;         
        }

        public Customer getCust(int id)
        {
            return ctx.Customer.First(x => x.Id == id);
        }
      
        #region Category
        public bool updateCat(Categories category)
        {
            // Entry attaches the passed object, and the Modified state makes SaveChanges write
            // every column, so properties the caller left unset overwrite the stored values.
            ctx.Entry(category).State = System.Data.Entity.EntityState.Modified;
            ctx.SaveChanges();
            return false;
        }

        public void DeleteCat(int id)
        {
            // First throws when no category has this id.
            var category = ctx.Categories.First(x => x.Id == id);
            ctx.Categories.Remove(category);
            ctx.SaveChanges();
        }

        public Categories getCat(int id)
        {
            return ctx.Categories.First(x => x.Id == id);
        }

        public bool AddCat(Categories cat)
        {
            // Names are compared exactly. A match returns true before anything is added.
            List<Categories> c = ctx.Categories.ToList();
            foreach (var category in c)
            {
                if (cat.Name == category.Name)
                    return true;
            }
            ctx.Categories.Add(cat);
            ctx.SaveChanges();
            return false;
        }
        #endregion

        #region Subcategory
        public List<Sub_Categories> getSubCat(int id)
        {
            // Filters on the sub-category's own Id, not on Cat_Id, so id 3 returns the
            // sub-categories whose Id is 3.
            var subCategories = from s in ctx.Sub_Categories
                             where s.Id == id
                             select s;
            return subCategories.ToList();
        }

        public bool updateSubCat(Sub_Categories subCategory)
        {
            ctx.Entry(subCategory).State = System.Data.Entity.EntityState.Modified;
            ctx.SaveChanges();
            return false;
        }

        public void DeleteSubCat(int id)
        {
            var subCategory = ctx.Sub_Categories.First(x => x.Id == id);
            ctx.Sub_Categories.Remove(subCategory);
            ctx.SaveChanges();
        }

        public bool AddSubCat(string categoryName, string subCategoryName)
        {
            // The category is found by name, and First throws when none has it. The duplicate
            // check covers only this category, so one sub-category name may exist under several
            // categories.
            var category = ctx.Categories.First(x => x.Name == categoryName);
            int cat_id = category.Id;
            foreach (var sub in category.Sub_Categories)
            {
                if (subCategoryName == sub.Name)
                    return true;
            }
            Sub_Categories subCategory = new Sub_Categories();
            subCategory.Name = subCategoryName;
            subCategory.Cat_Id = cat_id;
            ctx.Sub_Categories.Add(subCategory);
            ctx.SaveChanges();
            return false;          
        }
        #endregion

        #region Brand
        public List<Brand> getBrand()
        {
            return ctx.Brand.ToList();
        }

        public List<Brand> getBrandBySubCat(int id)
        {
            // Returns the brands whose Sub_Cat_Id equals id. An unknown id yields an empty list,
            // not an error.
            var brands = from s in ctx.Brand
                             where s.Sub_Cat_Id == id
                             select s;
            return brands.ToList();
        }

        public List<Product> getProduct(int id)
        {
            // Here id is a brand id, so the list holds that brand's products.
            var products = from s in ctx.Product
                             where s.Brand_Id == id
                             select s;
            return products.ToList();
        }

        public Product getProductDetail(int id)
        {
            return ctx.Product.First(x => x.Id == id);
        }

        public bool updateBrand(Brand brand)
        {
            ctx.Entry(brand).State = System.Data.Entity.EntityState.Modified;
            ctx.SaveChanges();
            return false;
        }

        public void DeleteBrand(int id)
        {
            var brand = ctx.Brand.First(x => x.Id == id);
            ctx.Brand.Remove(brand);
            ctx.SaveChanges();
        }

        public bool AddBrand(int categoryId, string subCategoryName, string brandName)
        {
            var category = ctx.Categories.First(x => x.Id == categoryId);
            // First throws when the category has no sub-category with this name, so a missing name
            // never reaches the loop. The loop finds that same sub-category and returns true if
            // the brand name already exists under it.
            int sub_id = category.Sub_Categories.First(x => x.Name == subCategoryName).Id;
            foreach (var sub in category.Sub_Categories)
            {
                if (subCategoryName == sub.Name)
                {
                    sub_id = sub.Id;
                    foreach (var brand in sub.Brand)
                    {
                        if (brandName == brand.Name)
                            return true;
                    }
                }
            }
            Brand b = new Brand();
            b.Name = brandName;            
            b.Sub_Cat_Id = sub_id;
            ctx.Brand.Add(b);
            ctx.SaveChanges();
            return false;
        }
        #endregion
      
    }
}

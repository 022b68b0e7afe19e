/*
 * Data access for the shop over one MyEntities context per repository instance, shared by every
 * method. It covers the customer, category, sub-category, brand, product and cart tables. Lookups
 * by id use First, which throws when no row matches. The Add methods return true when a same-named
 * row already exists, and then they save nothing. Deletes cascade by hand: category, then
 * sub-categories, then brands, then products. Each level removes its children before its own row.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Web;
using System.Web.Helpers;

namespace MVC.Models
{
    public class AdminRepository : IProjectRepository
    {
       public bool check { get; set; }
        MyEntities ctx = new MyEntities();

        #region CUSTOMERS
        #region search
        /// <summary>
        /// Walks category → sub-category → brand → product in memory and keeps a product when the
        /// term is a case-sensitive substring of any level's name, the description or the price
        /// text. Example: "12" matches a price of 120. A null term becomes "", which matches every
        /// product.
        /// </summary>
        public List<Product> searchPro(string s)
        {
            s = s ?? "";
            IEnumerable<Categories> categories = ctx.Categories.ToList();
            List<Product> products = new List<Product>();
            foreach (Categories cat in categories)
            {
                foreach (Sub_Categories sub in cat.Sub_Categories)
                {
                    foreach (Brand b in sub.Brand)
                    {
                        foreach (Product p in b.Product)
                        {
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

        /// <summary>
        /// Matches the term against the customer's text fields, Id and Year. A null Year prints as
        /// "", so it matches only the empty term.
        /// </summary>
        public List<Customer> search(string s)
        {
            s = s ?? "";
            IEnumerable<Customer> cu = ctx.Customer.ToList();
            List<Customer> cust = new List<Customer>();
            foreach (Customer a in cu)
            {
                if ((a.Address ?? "").Contains(s) || a.Name.Contains(s) || a.Country.Contains(s) || (a.Note ?? "").Contains(s) || a.Email.Contains(s) || a.Id.ToString().Contains(s) || a.Year.ToString().Contains(s))
                {
                    cust.Add(a);
                }
            }
            return cust;
        }
        #endregion

        /// <summary>
        /// Always returns true when it returns. A missing id throws from First before anything is
        /// removed.
        /// </summary>
        public bool Delete(int id)
        {
            Customer customer = ctx.Customer.First(x => x.Id == id);
            ctx.Customer.Remove(customer);
            ctx.SaveChanges();
            return true;
        }

        /// <summary>
        /// Filters by email in the database, then checks each candidate's stored hash against the
        /// posted password in memory. Returns 0 when no candidate verifies, or when any exception
        /// occurs, and sets Session["Id"] to null. On success it stores the customer's Id in the
        /// session and returns 2 for Type "Admin", otherwise 1.
        /// </summary>
        public int validateCustomer(Customer c)
        {
            Customer cust = null;
            try
            {
                cust = ctx.Customer.Where(x => x.Email == c.Email).AsEnumerable().First(x => Crypto.VerifyHashedPassword(x.Password, c.Password));
                System.Web.HttpContext.Current.Session["Id"] = cust.Id;
            }
            catch (Exception)
            {
                System.Web.HttpContext.Current.Session["Id"] = null;
                return 0;
            }

            if (cust.Type == "Admin")
                return 2;
            else
                return 1;
        }

        /// <summary>
        /// Returns true for a duplicate email and saves nothing. Otherwise it replaces the plain
        /// password with its hash before inserting and returns false.
        /// </summary>
        public bool saveCustomer(Customer c)
        {
            List<Customer> cust = ctx.Customer.ToList();
            foreach (Customer cu in cust)
            {
                if (c.Email == cu.Email)
                {
                    return true;
                }
            }

            c.Password = Crypto.HashPassword(c.Password);
            ctx.Customer.Add(c);
            ctx.SaveChanges();
            return false;
        }


        public Product getProductDetail(int id)
        {
            return ctx.Product.First(x=> x.Id== id);
        }
        public bool updateC(Customer customer)
        {
            // The stored row is read with AsNoTracking so that the context does not track it when
            // the customer is attached below. A password that differs from the stored hash is
            // taken as new plain text and hashed. An unchanged value keeps the existing hash.
            if (customer.Password != ctx.Customer.AsNoTracking().First(x => x.Id == customer.Id).Password) customer.Password = Crypto.HashPassword(customer.Password);
            // Attaching as Modified writes every scalar column from the passed object, so fields
            // left empty by the caller are saved as empty.
            ctx.Entry(customer).State = System.Data.Entity.EntityState.Modified;
            ctx.SaveChanges();
            return false;
        }

        public Customer getCust(int id)
        {
            return ctx.Customer.First(x => x.Id == id);
        }

        #endregion

        #region CATEGORY
        /// <summary>
        /// Same attach-and-overwrite pattern as updateC. It always returns false.
        /// </summary>
        public bool updateCat(Categories category)
        {
            ctx.Entry(category).State = System.Data.Entity.EntityState.Modified;
            ctx.SaveChanges();
            return false;
        }

        public void DeleteProduct(int id)
        {
            Product product = ctx.Product.First(x => x.Id == id);
            if (product == null)
                return;
            ctx.Product.Remove(product);
            ctx.SaveChanges();
        }

        /// <summary>
        /// The sub-category list is materialized before the loop, and each DeleteSubCat removes its
        /// brands and products and saves. Only after that is the category removed, so no child row
        /// still points at it.
        /// </summary>
        public void DeleteCat(int id)
        {
            Categories cat = ctx.Categories.First(x => x.Id == id);
            IEnumerable<Sub_Categories> sub = ctx.Sub_Categories.Where(x => x.Cat_Id == cat.Id).ToList();
            if (sub != null)
            {
                foreach (Sub_Categories c in sub)
                {
                    if (c == null)
                        break;
                    DeleteSubCat(c.Id);
                }
            }
            ctx.Categories.Remove(cat);
            ctx.SaveChanges();
        }

        public Categories getCat(int id)
        {
            return ctx.Categories.First(x => x.Id == id);
        }

        public bool AddCat(Categories cat)
        {
            List<Categories> cate = ctx.Categories.ToList();
            foreach (Categories ca in cate)
            {
                if (cat.Name == ca.Name)
                {
                    return true;
                }
            }
            ctx.Categories.Add(cat);
            ctx.SaveChanges();
            return false;
        }
        #endregion

        #region SUBCATEGORY
        public List<Sub_Categories> getSubCat(int id)
        {
            return ctx.Sub_Categories.Where(x => x.Cat_Id == id).ToList();
        }

        public bool updateSubCat(Sub_Categories subCategory)
        {
            ctx.Entry(subCategory).State = System.Data.Entity.EntityState.Modified;
            ctx.SaveChanges();
            return false;
        }

        public void DeleteSubCat(int id)
        {
            Sub_Categories sub = ctx.Sub_Categories.First(x => x.Id == id);
            if (sub == null) return;
            // ToList copies the brands first, because deleting them changes sub.Brand while it is
            // being enumerated.
            foreach (Brand b in sub.Brand.ToList())
            {
                DeleteBrand(b.Id);
            }

            ctx.Sub_Categories.Remove(sub);
            ctx.SaveChanges();

        }

        /// <summary>
        /// Finds the category by exact name, which throws if absent. It then refuses a sub-category
        /// name already used in that category.
        /// </summary>
        public bool AddSubCat(string categoryName, string subCategoryName)
        {
            Categories category = ctx.Categories.First(x => x.Name == categoryName);
            int categoryId = category.Id;

            foreach (Sub_Categories sub in category.Sub_Categories)
            {
                if (subCategoryName == sub.Name)
                {
                    return true;
                }
            }

            Sub_Categories subCategory = new Sub_Categories();
            subCategory.Name = subCategoryName;
            subCategory.Cat_Id = categoryId;
            ctx.Sub_Categories.Add(subCategory);
            ctx.SaveChanges();
            return false;
        }
        #endregion

        #region BRANDS
        public List<Brand> getBrand()
        {
            return ctx.Brand.ToList();
        }
        public bool updateBrand(Brand brand)
        {
            ctx.Entry(brand).State = System.Data.Entity.EntityState.Modified;
            ctx.SaveChanges();
            return false;
        }
        public void DeleteBrand(int id)
        {
            Brand brand = ctx.Brand.First(x => x.Id == id);
            if (brand == null)  return;
            // Copies the products before deleting, for the same reason as in DeleteSubCat.
            foreach(Product p in brand.Product.ToList())
            {
                DeleteProduct(p.Id);
            }
            ctx.Brand.Remove(brand);
            ctx.SaveChanges();

        }

        /// <summary>
        /// Returns the brands of the first sub-category with that name in the category, or null
        /// when none matches.
        /// </summary>
        public List<Brand> proBrand(int categoryId, string subCategoryName)
        {
            Categories category = ctx.Categories.First(x => x.Id == categoryId);            
            foreach (Sub_Categories sub in category.Sub_Categories)
            {
                if (subCategoryName == sub.Name)
                {
                    return sub.Brand.ToList();
                }
            }
            return null;
           
        }


        public List<Brand> getBrandBySubCat(int id)
        {
            return ctx.Brand.Where(x => x.Sub_Cat_Id == id).ToList();
        }


        public bool AddBrand(int categoryId, string subCategoryName, string brandName)
        {
            Categories category = ctx.Categories.First(x => x.Id == categoryId);
            // First throws when the category has no sub-category with this name, so the loop below
            // always finds one. The loop checks only that sub-category's brands for a duplicate
            // name.
            Brand b = new Brand { Sub_Cat_Id = category.Sub_Categories.First(x => x.Name == subCategoryName).Id };

            foreach (Sub_Categories sub in category.Sub_Categories)
            {
                if (subCategoryName == sub.Name)
                {
                    b.Sub_Cat_Id = sub.Id;
                    foreach (Brand br in sub.Brand)
                    {
                        if (brandName == br.Name)
                        {
                            return true;
                        }
                    }
                }
            }

            b.Name = brandName;

            ctx.Brand.Add(b);
            ctx.SaveChanges();
            return false;
        }
        #endregion

        #region Products

        /// <summary>
        /// The id here is a brand id, not a product id.
        /// </summary>
        public List<Product> getProduct(int id)
        {
            return ctx.Product.Where(x => x.Brand_Id == id).ToList();
        }



        #endregion

        /// <summary>
        /// Inserts one cart row with the given type and always returns true.
        /// </summary>
        public bool cart(string type, int itemId, int CustId)
        {
            Cart c = new Cart();
            c.Type = type;
            c.ItemId = itemId;
            c.CustId = CustId;
            ctx.Cart.Add(c);
            ctx.SaveChanges();
            return true;
        }
    }
}

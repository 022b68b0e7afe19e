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
        private MyEntities ctx = new MyEntities();

        //delete customer
        public bool Delete(int id)
        {
            Customer c = ctx.Customer.First(x => x.Id == id);
            ctx.Customer.Remove(c);
            ctx.SaveChanges();
            return true;

        }

        public Product getProductDetail(int id)
        {
            Product c = ctx.Product.First(x => x.Id == id);
            return c;

        }
        //brands of a sub category, found by category id and sub category name
        public List<Brand> proBrand(int s1, string s2)
        {
            Categories c = ctx.Categories.First(x => x.Id == s1);
            foreach (Sub_Categories s in c.Sub_Categories)
            {
                if (s2 == s.Name)
                {
                    return s.Brand.ToList();
                }
            }
            return null;
        }
        //gets brand by sub category id
        public List<Brand> getBrand2(int id)
        {

            IQueryable<Brand> cr = ctx.Brand.Where(x => x.Sub_Cat_Id == id);
            IEnumerable<Brand> c = cr.Select(x => x);
            return c.ToList();
        }

        //search product
        public List<Product> searchPro(string s)
        {
            s = s ?? "";
            IEnumerable<Categories> c = ctx.Categories.ToList();

            List<Product> s1 = new List<Product>();

            foreach (Categories cat in c)
            {
                foreach (Sub_Categories s2 in cat.Sub_Categories)
                {
                    foreach (Brand b in s2.Brand)
                    {
                        foreach (Product p in b.Product)
                        {
                            if (cat.Name.Contains(s) || b.Name.Contains(s) || s2.Name.Contains(s) || p.Name.Contains(s) || (p.Description ?? "").Contains(s) || p.Price.ToString().Contains(s))
                            {
                                s1.Add(p);
                            }
                        }

                    }
                }
            }


            return s1;
        }
        //add to cart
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


        //update category
        public bool updateCat(Categories emp)
        {
            IEnumerable<Categories> cat = ctx.Categories.AsNoTracking().ToList();
            foreach (Categories c in cat)
            {
                if (emp.Name == c.Name)
                {
                    return true;
                }
            }

            ctx.Entry(emp).State = System.Data.Entity.EntityState.Modified;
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

            Categories c = ctx.Categories.First(x => x.Id == id);
            return c;
        }

        //add category
        public bool AddCat(Categories cat)
        {
            List<Categories> Catl = ctx.Categories.ToList();
            //takes list of categories
            foreach (Categories c in Catl)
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

            IQueryable<Sub_Categories> cr =
                from c in ctx.Sub_Categories
                where c.Id == id
                select c;
            IEnumerable<Sub_Categories> cs = cr.Select(x => x);
            return cs.ToList();
        }

        //update sub category
        public bool updateSubCat(Sub_Categories emp)
        {
            IEnumerable<Sub_Categories> cat = ctx.Sub_Categories.AsNoTracking().ToList();
            foreach (Sub_Categories c in cat)
            {
                if (emp.Name == c.Name && emp.Cat_Id == c.Cat_Id)
                {
                    return true;
                }

            }
            ctx.Entry(emp).State = System.Data.Entity.EntityState.Modified;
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
        public bool AddSubCat(string s1, string s2)
        {
            Categories c = ctx.Categories.First(x => x.Name == s1);
            int id = c.Id;
            foreach (Sub_Categories s in c.Sub_Categories)
            {
                if (s2 == s.Name)
                {
                    return true;
                }
            }

            Sub_Categories scat = new Sub_Categories();
            scat.Name = s2;
            scat.Cat_Id = id;
            ctx.Sub_Categories.Add(scat);
            ctx.SaveChanges();
            return false;
        }

        //get brand list
        public List<Brand> getBrand()
        {
            IEnumerable<Brand> cat = ctx.Brand.Select(x => x);
            return cat.ToList();
        }

        //update brand
        public bool updateBrand(Brand cat)
        {
            List<Brand> brandl = ctx.Brand.AsNoTracking().ToList();
            foreach (Brand c in brandl)
            {
                if (cat.Sub_Cat_Id == c.Sub_Cat_Id && cat.Name == c.Name)
                {
                    return true;
                }
            }
            ctx.Entry(cat).State = System.Data.Entity.EntityState.Modified;
            ctx.SaveChanges();
            return false;
        }

        //delete brand
        public void DeleteBrand(int id)
        {
            Brand cat = ctx.Brand.First(x => x.Id == id);
            ctx.Brand.Remove(cat);
            ctx.SaveChanges();

        }

        //add brand
        public bool AddBrand(int s1, string s2, string s3)
        {
            Categories c = ctx.Categories.First(x => x.Id == s1);
            int id = c.Sub_Categories.First(x => x.Name == s2).Id;
            foreach (Sub_Categories s in c.Sub_Categories)
            {
                if (s2 == s.Name)
                {
                    id = s.Id;
                    foreach (Brand b in s.Brand)
                    {
                        if (s3 == b.Name)
                        {
                            return true;
                        }
                    }
                }
            }

            Brand cat = new Brand();
            cat.Name = s3;
            cat.Sub_Cat_Id = id;
            ctx.Brand.Add(cat);
            ctx.SaveChanges();
            return false;
        }


        //gets customer by id
        public Customer getCust(int id)
        {

            Customer c = ctx.Customer.First(x => x.Id == id);
            return c;
        }

        //save customer if does not exist
        public bool saveCustomer(Customer c)
        {
            List<Customer> cName = ctx.Customer.ToList();
            foreach (Customer cus in cName)
            {
                if (c.Email == cus.Email)
                {
                    return true;
                }
            }
            c.Password = Crypto.HashPassword(c.Password);
            ctx.Customer.Add(c);
            ctx.SaveChanges();
            return false;
        }

        //validate user
        public int validateCustomer(Customer c)
        {
            Customer s = null;
            try { s = ctx.Customer.Where(x => x.Email == c.Email).AsEnumerable().First(x => Crypto.VerifyHashedPassword(x.Password, c.Password)); HttpContext.Current.Session["Id"] = s.Id; }
            catch (Exception)
            {
                HttpContext.Current.Session["Id"] = null;
                return 0;
            }

            if (s.Type == "Admin")
            { return 2; }
            return 1;


        }

        //gets products by brand id
        public List<Product> getProduct(int id)
        {
            IQueryable<Product> cr = ctx.Product.Where(x => x.Brand_Id == id);
            IEnumerable<Product> c = cr.Select(x => x);
            return c.ToList();
        }

        //update customer
        public bool updateC(Customer emp)
        {
            IEnumerable<Customer> cat = ctx.Customer.AsNoTracking().ToList();
            foreach (Customer c in cat)
            {
                if (emp.Email == c.Email && emp.Id != c.Id)
                {
                    return true;
                }

            }
            if (emp.Password != cat.First(x => x.Id == emp.Id).Password) emp.Password = Crypto.HashPassword(emp.Password);
            ctx.Entry(emp).State = System.Data.Entity.EntityState.Modified;
            ctx.SaveChanges();
            return false;
        }

        public List<Customer> search(string s)
        {
            return (new List<Customer>());
        }

    }
   
}

using MVC.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Web;
using System.Web.Helpers;

namespace MVC.Models
{
    public class ProductRepository : MVC.Models.IProjectRepository
    {
        private MyEntities ctx = new MyEntities();
        public bool check { get; set; }        
        public List<Customer> search(string s)
        {            
            s = s ?? "";
            List<Customer> c = ctx.Customer.ToList();
            var customers = new List<Customer>();
            foreach(var customer in c)
            {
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
            List<Categories> c = ctx.Categories.ToList();
            List<Product> products = new List<Product>();
            foreach (var cat in c)
            {
                foreach (var sub in cat.Sub_Categories)
                {
                    foreach (var brt in sub.Brand)
                    {
                        foreach (var pro in brt.Product)
                        {
                            if (cat.Name.Contains(s) || brt.Name.Contains(s) || sub.Name.Contains(s) || pro.Name.Contains(s) || (pro.Description ?? "").Contains(s) || pro.Price.ToString().Contains(s) )
                            {
                                products.Add(pro);
                            }
                        }
                    }
                }
            }            
            return products;
        }

        public bool Delete(int id)
        {
            var submission = ctx.Customer.First(x => x.Id == id);
            ctx.Customer.Remove(submission);
            ctx.SaveChanges();
            return true;
        }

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

        public List<Brand> proBrand(int s1, string s2)
        {
            var proCategory = ctx.Categories.First(x => x.Id == s1);           
            foreach (var sub in proCategory.Sub_Categories)
            {
                if (s2 == sub.Name)
                {                    
                    return sub.Brand.ToList();
                }
            }
            return null;
        }

        public int validateCustomer(MVC.Models.Customer c)
        {
            Customer admin = null;
            try
            {
                admin = ctx.Customer.Where(x => x.Email == c.Email).AsEnumerable().First(x => Crypto.VerifyHashedPassword(x.Password, c.Password));
                HttpContext.Current.Session["Id"] = admin.Id;
            }
            catch (Exception)
            {
                HttpContext.Current.Session["Id"] = 0;
                return 0;
            }
            if (admin.Type == "Admin")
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
            List<Customer> customers = ctx.Customer.ToList();
            foreach(var customer in customers)
            {
                if (c.Email == customer.Email)
                    return true;
            }
            c.Password = Crypto.HashPassword(c.Password);
            ctx.Customer.Add(c);
            ctx.SaveChanges();
            return false;
        }

        public bool updateC(Customer emp)
        {
            if (emp.Password != ctx.Customer.AsNoTracking().First(x => x.Id == emp.Id).Password) emp.Password = Crypto.HashPassword(emp.Password);
            ctx.Entry<Customer>(emp).State = System.Data.Entity.EntityState.Modified;
            ctx.SaveChanges();
            return false;         
        }

        public Customer getCust(int id)
        {
            var submission = ctx.Customer.First(x => x.Id == id);
            return submission;
        }
      
        #region Category
        public bool updateCat(Categories emp)
        {
            ctx.Entry<Categories>(emp).State = System.Data.Entity.EntityState.Modified;
            ctx.SaveChanges();
            return false;
        }

        public void DeleteCat(int id)
        {
            var submission = ctx.Categories.First(x => x.Id == id);
            ctx.Categories.Remove(submission);
            ctx.SaveChanges();
        }

        public Categories getCat(int id)
        {
            var submission = ctx.Categories.First(x => x.Id == id);
            return submission;
        }

        public bool AddCat(Categories cat)
        {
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
            var submission = from s in ctx.Sub_Categories
                             where s.Id == id
                             select s;
            var submission2= (from s in submission
                             select s).ToList();
            return submission2;
        }

        public bool updateSubCat(Sub_Categories emp)
        {
            ctx.Entry<Sub_Categories>(emp).State = System.Data.Entity.EntityState.Modified;
            ctx.SaveChanges();
            return false;
        }

        public void DeleteSubCat(int id)
        {
            var submission = ctx.Sub_Categories.First(x => x.Id == id);
            ctx.Sub_Categories.Remove(submission);
            ctx.SaveChanges();
        }

        public bool AddSubCat(string s1, string s2)
        {
            var proCategory = ctx.Categories.First(x => x.Name == s1);
            int cat_id = proCategory.Id;
            foreach (var sub in proCategory.Sub_Categories)
            {
                if (s2 == sub.Name)
                    return true;
            }
            Sub_Categories s= new Sub_Categories();
            s.Name = s2;
            s.Cat_Id = cat_id;
            ctx.Sub_Categories.Add(s);
            ctx.SaveChanges();
            return false;          
        }
        #endregion

        #region Brand
        public List<Brand> getBrand()
        {
            var submission = from s in ctx.Brand
                             select s;
            var submission2 = (from s in submission
                               select s).ToList();
            return submission2;
        }

        public List<Brand> getBrand2(int id)
        {
            var submission = from s in ctx.Brand
                             where s.Sub_Cat_Id == id
                             select s;
            var submission2 = (from s in submission
                               select s).ToList();
            return submission2;
        }

        public List<Product> getProduct(int id)
        {
            var submission = from s in ctx.Product
                             where s.Brand_Id == id
                             select s;
            var submission2 = (from s in submission
                               select s).ToList();
            return submission2;
        }

        public Product getProductDetail(int id)
        {
            var submission = ctx.Product.First(x => x.Id == id);
            return submission;
        }

        public bool updateBrand(Brand cat)
        {
            ctx.Entry<Brand>(cat).State = System.Data.Entity.EntityState.Modified;
            ctx.SaveChanges();
            return false;
        }

        public void DeleteBrand(int id)
        {
            var submission = ctx.Brand.First(x => x.Id == id);
            ctx.Brand.Remove(submission);
            ctx.SaveChanges();
        }

        public bool AddBrand(int s1, string s2, string s3)
        {
            var proCategory = ctx.Categories.First(x => x.Id == s1);
            int sub_id = proCategory.Sub_Categories.First(x => x.Name == s2).Id;
            foreach (var sub in proCategory.Sub_Categories)
            {
                if (s2 == sub.Name)
                {
                    sub_id = sub.Id;
                    foreach (var brt in sub.Brand)
                    {
                        if (s3 == brt.Name)
                            return true;
                    }
                }
            }
            Brand b = new Brand();
            b.Name = s3;            
            b.Sub_Cat_Id = sub_id;
            ctx.Brand.Add(b);
            ctx.SaveChanges();
            return false;
        }
        #endregion
      
    }
}

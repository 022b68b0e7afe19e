/*
 * Serves the admin screens for customers, categories, sub-categories, brands and products. Most
 * actions pass reads and writes to the injected repository and pick a view or a redirect from its
 * result. Several product and lookup actions instead open their own MyEntities context, then query
 * or change it inside the same call. Form values arrive either through model binding or by reading
 * Request directly. Numeric fields are parsed with int.Parse, which throws on missing or
 * non-numeric text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using MVC.Models;

namespace MVC.Controllers
{
    public class AdminController : Controller
    {
        //
        // GET: /Admin/
        IProjectRepository pr;
        /// <summary>
        /// Ninject can supply the concrete AdminRepository through implicit self-binding; it is
        /// then held behind the IProjectRepository interface.
        /// </summary>
        public AdminController(AdminRepository obj)
        {
            pr = obj;
        }
        public ActionResult Brand_Addd()
        {
            // Reads the category id from the query string or the form; int.Parse throws if cat is
            // absent or not a number, so the view is never reached in that case.
            int val = int.Parse(Request["cat"]);
          List<Sub_Categories> sub_Cat = pr.getSubCat(val);
            return View(sub_Cat);
        }
        public ActionResult Category()
        {
            // Same lookup as Brand_Addd, but the list reaches the view named car through
            // ViewBag.cat instead of as the model.
            int val = int.Parse(Request["cat"]);
            List<Sub_Categories> sub_Cat = pr.getSubCat(val);
            ViewBag.cat = sub_Cat;
            return View("car");
        }
        public ActionResult Index()
        {
            return View();
        }
        public ActionResult Product()
        {
            return View();
        }
        public ActionResult Customer()
        {
            return View();
        }
        public ActionResult create()
        {
            return View();
        }
        public ActionResult Cust_Add()
        {
            return View();
        }
        public ActionResult AddCustomer(Customer c)
        {
            // A saved customer is sent on to the User controller's SignUp action; a refused save
            // falls back to the admin index.
            if (pr.saveCustomer(c))
            {
                return RedirectToAction("SignUp", "User");
            }
            else
            {
                return RedirectToAction("Index");
            }
        }
        public ActionResult Update(int id)
        {
            Customer c = pr.getCust(id);
            return View(c);
        }
        public ActionResult UpdateC(Customer emp)
        {
            pr.updateC(emp);
            return RedirectToAction("Index");
        }
        public ActionResult AddProduct()
        {
            return View();
        }
        public ActionResult Search(string name)
        {
            ViewBag.str = name;
            List<Customer> temp = pr.search(name);
            // Only a null list causes the redirect; an empty list still renders the view with no
            // rows.
            if (temp == null)
            {
                return RedirectToAction("Index");
            }
            else
            {
                return View(temp);
            }

        }
        public ActionResult AddingProduct(int category, string sub_category)
        {
            List<Brand> brand = pr.proBrand(category, sub_category);
            return View(brand);
        }
        public ActionResult SubCatBrand(int id)
        {
            // Finds the category by its Name and then loads sub-categories by its Id; First throws
            // if no category has that name.
            String categoryName = Request["cat"];
            MyEntities me = new MyEntities();
            Categories category = me.Categories.First(x => x.Name == categoryName);
            List<Sub_Categories> sub_Cat = pr.getSubCat(category.Id);
            me.Dispose();
            ViewBag.cat = sub_Cat;
            return View();
        }
        [HttpPost]
        public ActionResult AddedProduct()
        {
            // Builds the product from raw form fields rather than from model binding, so the price
            // must parse as an integer.
            MyEntities me = new MyEntities();
            Product prod = new Product();
            prod.Name = Request["name"];
            prod.Price = int.Parse(Request["price"]);
            prod.Description = Request["description"];
            prod.Status = Request["status"];
            // Every product added here gets the same fixed size and color ids.
            prod.Size_Id = 2;
            prod.Color_Id = 2;
            string bname = Request["brand"];
            List<Brand> li = me.Brand.ToList();

            // Brand and sub-category stay 1 when no brand matches the posted name; the loop stops
            // at the first brand whose name matches exactly.
            int brand=1, sub_cat=1; 
            foreach (var b in li)
            {
                if (b.Name == bname)
                {
                    brand = b.Id;
                    sub_cat = b.Sub_Cat_Id;
                    break;
                }
            }

           
                // The parent category of the chosen sub-category is used only in the image file
                // name; First throws if that sub-category id does not exist.
                int mc = me.Sub_Categories.First(x => x.Id == sub_cat).Cat_Id;
                prod.Brand_Id = brand;

                
                // Takes the highest existing product Id and adds 1; with no products the value
                // stays 1.
                IEnumerable<Product> l = me.Product.OrderByDescending(x => x.Id);
                int id = 1;
                foreach (var t in l)
                {
                    id = t.Id+1;    
                    break;
                }
                // For example, category 3, sub-category 5, brand 7 and a highest Id of 41 give
                // img_3_5_7_(42).jpg.
                string image = "img_" + mc + "_" + sub_cat + "_" + brand + "_" +"("+id+")"+".jpg";

                // same name picture
                HttpPostedFileBase fileBase = Request.Files[0];
                // The upload is written only when a posted file has content; without one, the
                // product is still saved but no image file is written.
                if (fileBase != null && fileBase.ContentLength > 0)
                {
                    fileBase.SaveAs(Server.MapPath("~/images/" + image));
                }

                // The product row is added and saved after the image is written, and the Product
                // view is then rendered directly rather than through a redirect.
                me.Product.Add(prod);
                me.SaveChanges();
                me.Dispose();
                return View("Product");
           
        }
        public ActionResult SearchP(string name)
        {
            ViewBag.str = name;
            // Same rule as Search: a null result redirects, and an empty list renders an empty
            // view.
            List<Product> temp = pr.searchPro(name);
            if (temp == null)
            {
                return RedirectToAction("Index");
            }
            else
            {
                return View(temp);
            }
        }
        public ActionResult Delete(int id)
        {
            Customer c = pr.getCust(id);
            return View(c);
        }
        public ActionResult dPro(int id)
        {
            MyEntities me = new MyEntities();
            // First throws if no product has this id, so nothing is removed in that case.
            Product product = me.Product.First(x => x.Id == id);
            me.Product.Remove(product);
            me.SaveChanges();
            me.Dispose();
            return RedirectToAction("Product");
        }

        public ActionResult updatePro(int id)
        {
            MyEntities me = new MyEntities();
            // Loads the product that the edit form shows; First throws when the id is unknown.
            Product product = me.Product.First(x => x.Id == id);
            return View(product);
        }

        public ActionResult uPro()
        {
            MyEntities me = new MyEntities();
            // The edit form posts the product id together with its new name, description and
            // price; other columns keep the values just loaded.
            int id = int.Parse(Request["id"]);
            Product product = me.Product.First(x => x.Id == id);
            product.Name = Request["name"];
            product.Description = Request["description"];
            product.Price = int.Parse(Request["price"]);

            // The product is already tracked by this context, so marking it Modified makes
            // SaveChanges write every mapped column, using the loaded or edited values.
            me.Entry(product).State = System.Data.Entity.EntityState.Modified;
            me.SaveChanges();
            me.Dispose();
            return RedirectToAction("Product");
        }
        public ActionResult deletePro(int id)
        {
            MyEntities me = new MyEntities();
            Product product = me.Product.First(x => x.Id == id);
            return View(product);
        }
        public ActionResult DeleteCustomer(int id)
        {
            // When the repository delete returns false, the redirect carries s as a route value,
            // which appends s=Value Not Found to the Index URL.
            if (pr.Delete(id) == false)
            {
                string s = "Value Not Found";
                return RedirectToAction("Index", new { s });
            }
            else
            {
                return RedirectToAction("Index");
            }

        }
        public ActionResult Display_All()
        {
            // Redirects so that the customer list is produced by the Customer action.
            return RedirectToAction("Customer");
        }
        //------------------------------------------Category Controller---------------------------------
        public ActionResult Categories()
        {
            return View();
        }

        public ActionResult Category_Adding()
        {
            return View();
        }
        public ActionResult Category_Adding2(Categories cat)
        {
            // If AddCat returns false, the action returns to the category list; on success it
            // renders the Category_Adding2 view.
            if (!pr.AddCat(cat))
            {
                return RedirectToAction("Categories");
            }
            else
            {
                return View();
            }

        }
        public ActionResult Cat_Update(int id)
        {
            Categories c = pr.getCat(id);
            return View(c);
        }
        public ActionResult uCat(Categories emp)
        {
            pr.updateCat(emp);
            return RedirectToAction("Index");
        }
        public ActionResult Cat_Details(int id)
        {
            // The category id travels in ViewBag.CatId, while its sub-categories are the model.
            ViewBag.CatId = id;
            return View(pr.getSubCat(id));
        }
        public ActionResult Cat_Delete(int id)
        {
            Categories c = pr.getCat(id);
            return View(c);
        }
        //---------------------------------------------
        public ActionResult dCat(int id)
        {
            pr.DeleteCat(id);
            return RedirectToAction("Categories");
        }
        //------------------------------------------Sub_Cat Controller---------------------------------
        public ActionResult Sub_Categories()
        {
            return View();
        }

        public ActionResult SubCategoryAdd()
        {
            return View();
        }
        public ActionResult Sub_Cat_ad()
        {
            return View();
        }
        public ActionResult Sub_Cat_Details(int id)
        {
            ViewBag.CatId = id;
            return View(pr.getBrandBySubCat(id));
        }
        public ActionResult Sub_Cat_Update(int id)
        {
            ViewBag.CatId = id;
            return View(pr.getSubCat(id));
        }
        public ActionResult Brand_Update(int id)
        {
            ViewBag.CatId = id;
            // Scans all brands for the requested id; if none matches, the view receives a null
            // model.
            List<Brand>brand=pr.getBrand();
            Brand temp =null;
            foreach (var item in brand)
            {
                if (item.Id == id)
                {
                    temp = item;
                    break;
                }
            }
            return View(temp);
        }
        public ActionResult Sub_Cat_Delete(int id)
        {
            MyEntities me = new MyEntities();
            // Loads the sub-category through its own context so the delete confirmation can show
            // it; First throws on an unknown id.
            Sub_Categories cat = me.Sub_Categories.First(x => x.Id == id);
            return View(cat);
        }
        public ActionResult dSCat(int id)
        {
            pr.DeleteSubCat(id);
            return RedirectToAction("Sub_Categories");
        }
        public ActionResult uSubCat(Sub_Categories emp)
        {
            pr.updateSubCat(emp);
            return RedirectToAction("Sub_Categories");
        }
        //---------------------------------------------
        public ActionResult SubCategoryAdding(string category, string sub_cat)
        {
            // The sub-category is added under a category given by name; the result picks between
            // the list redirect and the confirmation view.
            if (!pr.AddSubCat(category, sub_cat))
            {
                return RedirectToAction("Sub_Categories");
            }
            else
            {
                return View();
            }
        }
        //---------------------------------------------
        public ActionResult AddingBrand(int sid, string sub_cat, string brand)
        {
            // On success the Brand view is rendered directly, without running the Brand action.
            if (!pr.AddBrand(sid, sub_cat, brand))
            {
                return RedirectToAction("Sub_Categories");
            }
            else
            {
                return View("Brand");
            }
        }
        //------------------------------------------Brand Controller---------------------------------
        public ActionResult Brand()
        {
            return View();
        }
        public ActionResult B_Details(int id)
        {
            ViewBag.CatId = id;
            return View(pr.getProduct(id));
        }
        public ActionResult B_Delete(int id)
        {
            // Unlike Brand_Update, an unknown id here yields an empty Brand model rather than
            // null.
            List<Brand> brands = pr.getBrand();
            foreach (var item in brands)
            {
                if (item.Id == id)
                {
                    return View(item);
                }
            }
            return View(new Brand());
        }
         public ActionResult dBrand(int id)
        {
            pr.DeleteBrand(id);
            return RedirectToAction("Brand");
        }
        //---------------------------------------------
        public ActionResult uBrand(Brand emp)
        {
            pr.updateBrand(emp);
            return RedirectToAction("Brand");
        }
        //---------------------------------------------
        public ActionResult AddBrand()
        {
            return View();
        }
        //---------------------------------------------
        
        public ActionResult notifications()
        {
            return View();
        }
    }
}

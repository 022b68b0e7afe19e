/*
 * Serves the shop's page actions. The static pages only render their views. AddToCart hands the
 * cart insert to the repository passed into the constructor. Purchase updates the customer's cart
 * rows directly through its own MyEntities context.
 */
using MVC.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace MVC.Controllers
{
    public class HomeController : Controller
    {
        IProjectRepository pr;

        public HomeController(ProductRepository obj)
        {
            pr = obj;
        }

        public ActionResult Index()
        {            
            return View();
        }

        public ActionResult Checkout()
        {
            return View();
        }

        public ActionResult Contact()
        {
            return View();
        }

        public ActionResult Cart()
        {
            return View();
        }

        /// <summary>
        /// Adds one cart entry through the repository, then sends the browser back to the product
        /// listing on ProductsController.Index.
        /// </summary>
        public ActionResult AddToCart(int itemId, string type, int CustId)
        {
            pr.cart(type, itemId, CustId);
            return RedirectToAction("Index","Products");
        }

        public ActionResult Purchase(int id)
        {
            MyEntities c = new MyEntities();
            // Marks every cart row of customer id as "sold" and saves them all in one SaveChanges
            // call, then renders the Home Index view. If the customer has no rows, nothing changes
            // and the view still renders.
            IEnumerable<Cart> cu = c.Cart.Where(x => x.CustId == id).Select(x=> x);
            foreach (Cart cp in cu)
            {
                cp.Type = "sold";
                c.Entry(cp).State = System.Data.Entity.EntityState.Modified;               
            }
            c.SaveChanges();
            c.Dispose();
            return View("Index");
        }
    }
}

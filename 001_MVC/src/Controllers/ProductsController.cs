/*
 * Serves the catalogue pages. Each action passes its route or query values to one repository
 * lookup and gives the result to its view as the model. The repository comes from the constructor.
 */
using MVC.Models;
using System;
using System.Web;
using System.Web.Mvc;

namespace MVC.Controllers
{
    public class ProductsController : Controller
    {
        IProjectRepository pr;

        public ProductsController(ProductRepository obj)
        {
            pr = obj;
        }

        public ActionResult Index()
        {
            var products = pr.getBrand();
            return View(products);
        }
        public ActionResult Items(int id)
        {
            var product = pr.getProduct(id);
            return View(product);
        }

        public ActionResult Brands(int id)
        {
            var brand = pr.getBrandBySubCat(id);
            return View(brand);
        }

        public ActionResult Search(string name)
        {
            var cat = pr.searchPro(name);
            return View(cat);
        }

        /// <summary>
        /// The name value goes to the view through ViewBag.str, and the product found by sid is the
        /// model.
        /// </summary>
        public ActionResult ProductInfo(int sid,string name)
        {
            ViewBag.str = name;
            var p = pr.getProductDetail(sid);
            return View(p);
        }
    }
}

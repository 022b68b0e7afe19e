/*
 * Handles sign-in, sign-up, email checks and logout for customers. It uses a CustomerRepository
 * and the session. Validate stores the signed-in user in Session and picks a redirect by the
 * repository's result code. AddCustomer and SignUp pass a flag between two requests through
 * TempData.
 */
using MVC.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace MVC.Controllers
{
    public class UserController : Controller
    {
        IProjectRepository pr = new CustomerRepository();
        /// <summary>
        /// Backed by TempData, so a value set before a redirect can be read on the next request and
        /// then expires. A missing or non-bool entry reads as false.
        /// </summary>
        private bool check { get { return TempData["check"] as bool? == true; } set { TempData["check"] = value; } }
        MyEntities ctx = new MyEntities();
        string Error;

        public ActionResult Index()
        {           
            return View();
        }

        public ActionResult SignIn()
        {            
            return View();
        }

        public ActionResult Validate(Customer c)
        {
            Error = null;
            // Result codes: 2 sends the user to Admin/Index and 1 renders Index, and both store
            // the posted Customer model in Session["user"]. Any other value shows SignIn with an
            // error message.
            int s = pr.validateCustomer(c);
            if (s == 2)
            {
                Session["user"] = c;
                return RedirectToAction("Index","Admin");
            }
            else if (s == 1)
            {
                Session["user"] = c;
                return View("Index");
            }
            else
            {
                ViewBag.str = "Value not Found, Login Again....!!!";
                return View("SignIn");
            }
        }

        /// <summary>
        /// Answers an AJAX-style check with JSON true when any stored customer's Email exactly
        /// equals the "email" request value. GET is allowed so the check can be called by URL.
        /// </summary>
        public JsonResult CheckUserName()
        {
            bool check = false;
            string email = Request["email"];
            MyEntities c = new MyEntities();
            List<Customer> cus = c.Customer.ToList();
            foreach (Customer cu in cus)
            {
                if (cu.Email == email)
                {
                    check = true;
                }
            }
            return Json(check, JsonRequestBehavior.AllowGet);
        }


        public ActionResult SignUp()
        {
            // The flag is set when AddCustomer's save result was true. Clearing it here means a
            // page refresh shows no message.
            if (check)
            {
                Error = "Customer Already Exists SignUp with Different Email Id....!!!";
                check=false;
            }
            ViewBag.str = Error;
            return View();
        }

        /// <summary>
        /// Clears both session keys that sign-in sets, Session["user"] here and Session["Id"] in
        /// the repository.
        /// </summary>
        public ActionResult LogOut()
        {
            Session["user"] = null;
            Session["Id"] = null;
            return RedirectToAction("");
        }
        public ActionResult AddCustomer(Customer c)
        {
            ViewBag.str = "";
            // The assignment stores the save result in the TempData flag before branching. True
            // goes back to SignUp, which shows the "already exists" message. False goes to SignIn.
            if (check = pr.saveCustomer(c))
            {
                return RedirectToAction("SignUp");
            }
            else
            {
                return RedirectToAction("SignIn");
            }
            

        }



    }
}

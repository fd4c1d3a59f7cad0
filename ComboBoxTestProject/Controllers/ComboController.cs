/*
 * Shows one customer on a details page and saves edits posted back from it. Loading and saving go
 * through CustomerRepository, and after a save the browser is redirected to the details page of
 * the customer just edited.
 */
using System;
using System.Web;
using System.Web.Mvc;
using ComboBoxTestProject.Models;

namespace ComboBoxTestProject.Controllers
{
    public class ComboController : Controller
    {
        public ActionResult Index(int? id)
        {
            var cr = new CustomerRepository();
            ViewData["sals"] = Helpers.Salutations.GetStandardSalutations();
            if (id == null)
            {

                Random rand = new Random();
                // With no id, Next(1, 3) returns 1 or 2 because the upper bound is exclusive, so
                // customer 1 or customer 2 is shown.
                var v = cr.CreateCustomersViewModelForDetailsPage(cr.GetCustomer(rand.Next(1, 3)));
                ViewData.Model = v;
            }
            else {
                var v = cr.CreateCustomersViewModelForDetailsPage(cr.GetCustomer(id.Value));
                ViewData.Model = v;
            }
            return View();
        }

        public ActionResult UpdateCustomer(int CustomerID, string Name, string Salutation)
        {
            var cr = new CustomerRepository();
            var customer = cr.GetCustomer(CustomerID);
            customer.Name = Name;
            customer.Salutation = Salutation;
            // TryUpdateModel binds request values onto the tracked entity; the changes are
            // submitted only when that binding validates.
            if (TryUpdateModel(customer))
            {
                cr.Update();
            }
            return RedirectToAction("Index", "Combo", new { id = customer.CustomerID });
        }

    }
}

/*
 * Serves a Telerik grid of customers. Index renders the page with the salutation list, and both
 * post actions return the full customer list as view models; the update action first saves the
 * posted values to the chosen customer.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Telerik.Web.Mvc;
using ComboBoxTestProject.Models;

namespace ComboBoxTestProject.Controllers
{
    public class GridViewController : Controller
    {
        public ActionResult Index()
        {
            ViewData["sals"] = Helpers.Salutations.GetStandardSalutations();
            return View();
        }
        [GridAction]
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult _CustomersGrid()
        {
            var cr = new CustomerRepository();
            var customers = cr.GetCustomers();
            var viewModel = cr.CreateCustomersViewModelForGrid(customers);
            return View(new GridModel { Data = viewModel });
        }
        [AcceptVerbs(HttpVerbs.Post)]
        [GridAction]
        public ActionResult _UpdateCustomersGrid(int id, string Salutation, string Name)
        {
            var cr = new CustomerRepository();
            var customer = cr.GetCustomer(id);
            // Posted fields are bound onto the entity by name, and Update must be called on this
            // same repository so its data context submits them.
            if (TryUpdateModel(customer))
            {
                cr.Update();
            }
            var customers = cr.GetCustomers();
            var viewModel = cr.CreateCustomersViewModelForGrid(customers);
            return View(new GridModel { Data = viewModel });
        }
    }
    
}

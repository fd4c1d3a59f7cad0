/*
 * Wraps LINQ to SQL access to customers and maps entities to CustomersViewModel. Each instance
 * owns one data context, so entities read through an instance are saved only by calling Update on
 * that same instance.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using ComboBoxTestProject.Models;

namespace ComboBoxTestProject.Models
{
    public class CustomerRepository
    {
        CustomersDBDataContext db = new CustomersDBDataContext();
    


        public IEnumerable<TabCustomers> GetCustomers()
        {
            return  db.TabCustomers;
        }
        public TabCustomers GetCustomer(int cusID)
        {
            
            var customer = db.TabCustomers.FirstOrDefault(c => c.CustomerID == cusID);
            // A missing id becomes an HTTP 404 instead of a null customer reaching the caller.
            if (customer == null)
                throw new HttpException(404, "Customer not found");
            return customer;
          
        }
        public void Update()
        {
            db.SubmitChanges();
        }   

        public IEnumerable<CustomersViewModel> CreateCustomersViewModelForGrid(IEnumerable<TabCustomers> customers) { 
        // Select is deferred, so the projection and any database query behind the table passed in
        // run only when the result is enumerated.
        return customers.Select(c => new CustomersViewModel {
            CustomerID = c.CustomerID,
            Name = c.Name,
            Salutation = c.Salutation
        });
            
        }
        public CustomersViewModel CreateCustomersViewModelForDetailsPage(TabCustomers customer) {

            return new CustomersViewModel { 
            CustomerID = customer.CustomerID,
            Name = customer.Name,
            Salutation = customer.Salutation
            };
        }

      
    }
}

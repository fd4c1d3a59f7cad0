/*
 * Flat customer data passed to the details and grid views.
 */
using System.Web.UI;
using System.ComponentModel.DataAnnotations;

namespace ComboBoxTestProject.Models
{
    public class CustomersViewModel
    {
        
        public int CustomerID{get;set;}
        public string Name { get; set; }
        /// <summary>
        /// Views render this property with the template named ClientSalutation.
        /// </summary>
        [UIHint("ClientSalutation")]
        public string Salutation { get; set; }
    }
}

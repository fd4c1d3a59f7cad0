/*
 * Builds the salutation choices used by the combo and grid pages.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;


namespace ComboBoxTestProject.Helpers
{
    public static class Salutations
    {
        /// <summary>
        /// Returns a new two-item array on each call, Mr. and Mrs., with Value equal to Text so the
        /// saved salutation is the shown string; no item starts selected.
        /// </summary>
        public static IEnumerable<SelectListItem>  GetStandardSalutations()
        {
            var sal1 = new SelectListItem();
            sal1.Value = "Mr.";
            sal1.Text = "Mr.";
            sal1.Selected = false;
            
            var sal2 = new SelectListItem();
            sal2.Value = "Mrs.";
            sal2.Text = "Mrs.";
            sal2.Selected = false;

            SelectListItem[] sals = { sal1, sal2 };

            return sals;
        }
    }
}

/*
 * Backs a Telerik RadGrid that reads and edits customers through SessionCustomerRepository.
 * NeedDataSource hands the grid the repository's current list. The update, insert and delete
 * commands each read the edited row, find or build a customer, and change the repository, with
 * rows matched by their CustomerID data key.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace WebForms.Demo_4
{
    public partial class RadGrid : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The grid raises this when it needs rows, so assigning DataSource here is enough and no
        /// explicit DataBind call is made.
        /// </summary>
        protected void TelerikRadGrid_NeedDataSource(object sender, Telerik.Web.UI.GridNeedDataSourceEventArgs e)
        {
            TelerikRadGrid.DataSource = SessionCustomerRepository.CustomerList();
        }

        /// <summary>
        /// The key comes from the grid's data keys, so "CustomerID" must be listed there;
        /// UpdateValues writes the edited fields into the customer that SelectOne returned, if it is still in the list.
        /// </summary>
        protected void TelerikRadGrid_UpdateCommand(object sender, Telerik.Web.UI.GridCommandEventArgs e)
        {
            var item = e.Item as Telerik.Web.UI.GridEditableItem;
            var customerID = item.GetDataKeyValue("CustomerID").ToString();
            var customer = SessionCustomerRepository.SelectOne(c => c.CustomerID == customerID);
            if (customer != null)
            {
                item.UpdateValues(customer);
            }
        }

        protected void TelerikRadGrid_InsertCommand(object sender, Telerik.Web.UI.GridCommandEventArgs e)
        {
            var item = e.Item as Telerik.Web.UI.GridEditableItem;
            // A new customer starts empty and is filled from the insert form's fields before it is
            // added to the repository.
            var customer = new EditableCustomer();
            item.UpdateValues(customer);
            SessionCustomerRepository.Insert(customer);

        }

        protected void TelerikRadGrid_DeleteCommand(object sender, Telerik.Web.UI.GridCommandEventArgs e)
        {
            // The customer to delete is looked up by the same CustomerID data key that the update
            // handler uses.
            var item = e.Item as Telerik.Web.UI.GridEditableItem;
            var customerID = item.GetDataKeyValue("CustomerID").ToString();
            var customer = SessionCustomerRepository.SelectOne(c => c.CustomerID == customerID);

            SessionCustomerRepository.Delete(customer);
        }
    }
}

namespace WebForms.Demo_4
{
    /// <summary>The session's editable copy of a Northwind customer: the fields the grid shows and edits.</summary>
    public class EditableCustomer
    {
        public string CustomerID { get; set; }
        public string CompanyName { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
    }
}

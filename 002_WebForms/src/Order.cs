namespace WebForms
{
    /// <summary>An order of a Northwind customer; the demos read no order data.</summary>
    public class Order
    {
    }
}

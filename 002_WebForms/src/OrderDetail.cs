/*
 * Holds one order line as plain fields behind virtual get/set properties, with no validation or
 * derived values.
 */
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
namespace WebForms
{
	/// <summary>
	/// Persistable object class mapped to table [Order Details] in database.
	/// </summary>
	public partial class OrderDetail
	{
		/// <summary>
		/// UnitPrice is decimal but Discount is float, so computing UnitPrice * Quantity * (1 -
		/// Discount) needs an explicit decimal cast.
		/// </summary>
		private decimal unitPrice;
		public virtual decimal UnitPrice
		{
			get
			{
				return this.unitPrice;
			}
			set
			{
				this.unitPrice = value;
			}
		}

		/// <summary>
		/// As a short, Quantity ranges from -32768 to 32767, and the setter accepts zero and
		/// negatives.
		/// </summary>
		private short quantity;
		public virtual short Quantity
		{
			get
			{
				return this.quantity;
			}
			set
			{
				this.quantity = value;
			}
		}

		private int productID;
		public virtual int ProductID
		{
			get
			{
				return this.productID;
			}
			set
			{
				this.productID = value;
			}
		}

		/// <summary>
		/// OrderID and the Order reference are stored separately, so setting one leaves the other
		/// unchanged.
		/// </summary>
		private int orderID;
		public virtual int OrderID
		{
			get
			{
				return this.orderID;
			}
			set
			{
				this.orderID = value;
			}
		}

		private float discount;
		public virtual float Discount
		{
			get
			{
				return this.discount;
			}
			set
			{
				this.discount = value;
			}
		}

		private Order order;
		public virtual Order Order
		{
			get
			{
				return this.order;
			}
			set
			{
				this.order = value;
			}
		}
	} // end of OrderDetail
} // end of namespace WebForms

/*
 * Object context for the Northwind model: each constructor names the same container and turns on
 * lazy loading. Each typed set is created on first access and cached in its field, so repeated
 * reads of a set such as Orders return one shared ObjectSet. The AddTo methods queue a new entity
 * in the named entity set, and it is written only when the context saves changes.
 */
namespace EDM_WPF
{
    public partial class NORTHWINDEntities : global::System.Data.Objects.ObjectContext
    {
        /// <summary>
        /// The connection string is looked up by the name NORTHWINDEntities in the application
        /// configuration.
        /// </summary>
        public NORTHWINDEntities() : base("name=NORTHWINDEntities", "NORTHWINDEntities")
        {
            // Lazy loading lets navigation properties such as Orders.Order_Details load on first
            // access.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        public NORTHWINDEntities(string connectionString) : base(connectionString, "NORTHWINDEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        public NORTHWINDEntities(global::System.Data.EntityClient.EntityConnection connection) : base(connection, "NORTHWINDEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        public global::System.Data.Objects.ObjectSet<Order_Details> Order_Details
        {
            get
            {
                if ((_Order_Details == null))
                {
                    _Order_Details = base.CreateObjectSet<Order_Details>("Order_Details");
                }
                return _Order_Details;
            }
        }
        private global::System.Data.Objects.ObjectSet<Order_Details> _Order_Details;
        public global::System.Data.Objects.ObjectSet<Orders> Orders
        {
            get
            {
                if ((_Orders == null))
                {
                    _Orders = base.CreateObjectSet<Orders>("Orders");
                }
                return _Orders;
            }
        }
        private global::System.Data.Objects.ObjectSet<Orders> _Orders;
        public global::System.Data.Objects.ObjectSet<Products> Products
        {
            get
            {
                if ((_Products == null))
                {
                    _Products = base.CreateObjectSet<Products>("Products");
                }
                return _Products;
            }
        }
        private global::System.Data.Objects.ObjectSet<Products> _Products;
        /// <summary>
        /// AddObject puts the entity in the Added state under the entity set named by the string,
        /// which must match the model's set name.
        /// </summary>
        public void AddToOrder_Details(Order_Details order_Details)
        {
            base.AddObject("Order_Details", order_Details);
        }
        public void AddToOrders(Orders orders)
        {
            base.AddObject("Orders", orders);
        }
        public void AddToProducts(Products products)
        {
            base.AddObject("Products", products);
        }
    }
}

/*
 * Fills the window's orders collection view with Northwind orders once the window has loaded.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace EDM_WPF
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            NORTHWINDEntities northwindEntities = new NORTHWINDEntities();
            System.Windows.Data.CollectionViewSource ordersViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindResource("ordersViewSource")));
            // Include fetches each order's detail rows in the same query, which runs when the view
            // enumerates it.
            ordersViewSource.Source = northwindEntities.Orders.Include("Order_Details");

        }
    }
}

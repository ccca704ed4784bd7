using System.Windows;

namespace DataGrid_Bsp
{
    public partial class App : Application
    {
    }
}

// Stands in for the MahApps.Metro package, which this machine's NuGet does not serve: the dialog
// library calls only the members that System.Windows.Window already has.
using System.Windows;

namespace MahApps.Metro.Controls
{
    public class MetroWindow : Window
    {
    }
}

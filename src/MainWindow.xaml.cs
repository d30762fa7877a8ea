using System.Windows;
using System.Windows.Controls;

namespace FichesTechniques;
/// <summary>
/// Logique d'interaction pour MainWindow.xaml
/// </summary>
public partial class MainWindow : Window
{
    public MainWindow()
    {
        // InitializeComponent loads the XAML layout and must run before any named element is used.
        InitializeComponent();
    }
}

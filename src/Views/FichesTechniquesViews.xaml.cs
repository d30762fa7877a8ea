using System.Windows;
using System.Windows.Controls;

namespace FichesTechniques.Views;
/// <summary>
/// Logique d'interaction pour FichesTechniquesViews.xaml
/// </summary>
public partial class FichesTechniquesViews : UserControl
{
    public FichesTechniquesViews()
    {
        // InitializeComponent loads the XAML layout and must run before any named element is used.
        InitializeComponent();
    }

}

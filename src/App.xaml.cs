using System.Windows;

namespace FichesTechniques;

/// <summary>
/// Interaction logic for App.xaml
/// </summary>
public partial class App : Application
{
}

/*
 * The main installer window; the view model is assigned again after InitializeComponent,
 * overriding any DataContext set in XAML.
 */
using Telerik.Windows.Controls;
using EvriTra.Cloud.Service.Installer.UI.AppWindow;
using EvriTra.Cloud.Service.Installer.UI.ViewModel;

namespace EvriTra.Cloud.Service.Installer.UI;

public partial class MainWindow : TaskbarRadWindow
{
	public MainWindow(IViewModel viewModel) : base(viewModel)
	{
		InitializeComponent();
		DataContext = viewModel;
	}
}

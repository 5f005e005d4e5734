/*
 * Base for view models, adding an IsBusy flag that raises PropertyChanged only when its value
 * actually changes.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace EvriTra.Cloud.Service.Installer.UI.ViewModel;

public class BaseViewModel : ObservableValidator, IViewModel
{
    private bool isBusy;
    public bool IsBusy
    {
        get { return isBusy; }
        set
        {
            if (isBusy == value) return;
            isBusy = value;
            OnPropertyChanged(nameof(IsBusy));
        }
    }
}

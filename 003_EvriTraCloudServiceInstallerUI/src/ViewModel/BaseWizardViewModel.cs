/*
 * Adds wizard navigation flags to the base view model. AllowNext starts false and AllowPrevious
 * starts true, and each setter raises PropertyChanged only when the value really changes.
 */
namespace EvriTra.Cloud.Service.Installer.UI.ViewModel;

public class BaseWizardViewModel : BaseViewModel
{
    private bool allowNext;
    public bool AllowNext
    {
        get { return allowNext; }
        set
        {
            if (allowNext == value) return;
            allowNext = value;
            OnPropertyChanged(nameof(AllowNext));
        }
    }
    private bool allowPrevious = true;
    public bool AllowPrevious
    {
        get { return allowPrevious; }
        set
        {
            if (allowPrevious == value) return;
            allowPrevious = value;
            OnPropertyChanged(nameof(AllowPrevious));
        }
    }
}

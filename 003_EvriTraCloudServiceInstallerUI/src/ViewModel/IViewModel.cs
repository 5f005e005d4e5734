namespace EvriTra.Cloud.Service.Installer.UI.ViewModel;

/// <summary>
/// Marks the view models a window takes as its data context.
/// </summary>
public interface IViewModel
{
}

using DorbeVex.Utilities;

namespace DorbeVex.Services;

/// <summary>
/// Service responsible for managing view navigation within the application.
/// </summary>
public interface INavigationService
{
    /// <summary>
    /// Gets the currently displayed view model.
    /// </summary>
    ViewModelBase? CurrentView { get; }

    /// <summary>
    /// Navigates to the specified view.
    /// </summary>
    /// <typeparam name="T">The type of view model to navigate to.</typeparam>
    void NavigateTo<T>() where T : ViewModelBase;

    /// <summary>
    /// Refreshes the current view selection state.
    /// </summary>
    void RefreshSelection();
}

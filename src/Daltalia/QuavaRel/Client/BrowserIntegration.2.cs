namespace Daltalia.QuavaRel.Client {
    /// <summary>
    /// Quit is forwarded here explicitly, as this interface is not an engine component.
    /// </summary>
    public interface BrowserIntegration {
        void Activate();
        void Deactivate();
        void OnApplicationQuit();
        /// <summary>
        /// Write-only; ForceRefreshUri reloads the current address.
        /// </summary>
        string WebAddr { set; }
        void ForceRefreshUri();
    }
}

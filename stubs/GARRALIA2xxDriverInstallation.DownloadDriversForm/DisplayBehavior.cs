// Stand-in for GARRALIA2xxDriverInstallation.DownloadDriversForm.DisplayBehavior of the maker's library: what the driver download window shows.
namespace GARRALIA2xxDriverInstallation.DownloadDriversForm
{
    /// <summary>
    /// What the driver download window is opened for.
    /// </summary>
    public enum DisplayBehavior
    {
        DRIVERS_DOWNLOAD
    }
}

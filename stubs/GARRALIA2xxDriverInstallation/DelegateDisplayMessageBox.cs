// Stand-in for GARRALIA2xxDriverInstallation.DelegateDisplayMessageBox of the maker's library: how the driver installer shows a message.
namespace GARRALIA2xxDriverInstallation
{
    /// <summary>
    /// Shows a message of the driver installer to the user.
    /// </summary>
    public delegate void DelegateDisplayMessageBox(string text, string caption);
}

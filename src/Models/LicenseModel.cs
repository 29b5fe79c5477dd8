/*
 * Plain data holder for a license page: the key, display text, page name, an enable flag and a
 * button visibility string.
 */
using DorbeVex.Configurations;

namespace DorbeVex.Models;

public class LicenseModel
{
    public bool LicenseKeyEnabled { get; set; }
    public string PageName { get; set; } = string.Empty;
    public string LicenseKey { get; set; } = string.Empty;
    
    public string LicenseText { get; set; } = string.Empty;
    public string ButtonVisible { get; set; } = string.Empty;
}

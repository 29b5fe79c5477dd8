/*
 * An immutable record that pairs a latest version string with a download URL.
 */
namespace DorbeVex.Configurations;

public record AppConfigurations(string LatestVersion, string DownloadUrl);

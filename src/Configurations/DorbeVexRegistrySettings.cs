/*
 * Holds only an install timestamp, which defaults to the local time at object creation.
 */
namespace DorbeVex.Configurations;

public class DorbeVexRegistrySettings
{
    public DateTime InstalledDate { get; set; } = DateTime.Now;
}

/*
 * Carries four hardware description strings that SystemInfo.GetSystemSnapshot fills and
 * UpdateChecker reads back when it builds its request.
 */
using BaseClasses.Helpers;
using System.Management;

internal sealed class SystemInfoSnapshot
{
    /// <summary>
    /// All four fields start null, and a snapshot returned after a failed WMI read keeps them null,
    /// so readers can get null rather than an empty string.
    /// </summary>
    private string processorName;
    private string motherboardName;
    private string totalMemory;
    private string graphicsCard;

    public SystemInfoSnapshot()
    {
    }

    public string GetProcessorName()
    {
        return this.processorName;
    }

    public void SetProcessorName(string value)
    {
        this.processorName = value;
    }

    public string GetMotherboardName()
    {
        return this.motherboardName;
    }

    public void SetMotherboardName(string value)
    {
        this.motherboardName = value;
    }

    public string GetTotalMemory()
    {
        return this.totalMemory;
    }

    public void SetTotalMemory(string value)
    {
        this.totalMemory = value;
    }

    public string GetGraphicsCard()
    {
        return this.graphicsCard;
    }

    public void SetGraphicsCard(string value)
    {
        this.graphicsCard = value;
    }
}

namespace WPNexusSpiral
{
    // The options object that the page hands to Init.
    public class WpOptions
    {
    }
}

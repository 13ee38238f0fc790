// The program's own plug-in button places (AldaVio.Plugins.ButtonSites), which no file held: where
// PluginIntegration puts a plug-in's button (the appearance menu, or a bar of the main form).
namespace AldaVio.Plugins
{
    public enum ButtonSites
    {
        Default,
        Appearance,
        Ducts,
        Electrical,
        HVAC,
        Piping
    }
}

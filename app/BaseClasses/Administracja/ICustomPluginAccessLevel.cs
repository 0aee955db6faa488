/*
 * Lets an implementer receive a plugin access level through one setter.
 */
#pragma warning disable CA1050

namespace BaseClasses.Administracja;

public interface ICustomPluginAccessLevel
{
    void SetCustomPluginAccessLevel(PluginAccessLevel pluginAccessLevel);
}
#pragma warning restore CA1050

/*
 * Plain data describing a plugin: its name, version, description and dependencies.
 */
namespace PluginService.Abstractions
{
    public sealed class PluginInfo
    {
        public required string Name { get; set; }

        public string Version { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Required, so it must be set when the object is created.
        /// </summary>
        public required string[] Dependencies { get; set; }
    }
}

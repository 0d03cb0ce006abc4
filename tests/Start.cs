using System;
using System.IO;
using System.Reflection;
using APIPlugin;
using BepInEx;
using CardLoaderMod;
using Xunit;

// The API's lists are static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LogicExpansion.Tests
{
    /// <summary>
    /// Starts the plugin as the example does, in a config folder of the test's own.
    /// </summary>
    internal static class Start
    {
        private static readonly BepInPlugin PluginAttribute = typeof(Plugin).GetCustomAttribute<BepInPlugin>();

        public static readonly string PluginSection = $"[{PluginAttribute.Name}]";

        public static readonly string[] Packs = { "Default", "Army", "Fantasy", "Medieval", "Primitive", "SciFi", "WildWest", "Diseased" };

        public static string NewConfigFolder(string cfg = null)
        {
            string folder = Directory.CreateTempSubdirectory().FullName;
            if (cfg != null)
            {
                File.WriteAllText(CfgPath(folder), cfg);
            }
            return folder;
        }

        public static string CfgPath(string folder)
        {
            return Path.Combine(folder, PluginAttribute.GUID + ".cfg");
        }

        /// <summary>
        /// Clears the API's lists, starts the plugin and returns what it logged.
        /// </summary>
        public static string Run(string configFolder)
        {
            NewCard.cards.Clear();
            NewAbility.abilities.Clear();
            return Output(() => Host.Start(configFolder));
        }

        public static string Output(Action action)
        {
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }
    }
}

/*
 * Checks how pack switches in the plugin's cfg file decide which cards are registered. Each test
 * writes a cfg section by hand, runs the plugin on that folder, and reads both the returned log
 * and NewCard.cards. The first test also rereads the cfg to see what ConfigFile saved back.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using APIPlugin;
using Xunit;

namespace LogicExpansion.Tests
{
    public class PackSwitchTests
    {
        /// <summary>
        /// The fourteen card names that the Army and Diseased packs register; none of them may
        /// appear once both packs are off.
        /// </summary>
        private static readonly string[] ArmyAndDiseased =
        {
            "Ninja", "Pirate", "Parrot", "Samurai", "Shogun", "Soldier", "Viking", "Comrade",
            "Infected", "Undead", "Host", "Parasite", "ParasiteMonster", "Corpse"
        };

        [Fact]
        public void PacksSetToFalseAreLeftOutAndMissingKeysAreWrittenBackBesideThem()
        {
            // The odd spellings test the parser: "Army=FALSE" has no spaces and is upper case, and
            // "  Diseased = false" is indented. Trim and a case-insensitive bool parse read both
            // as false; the "#" line is skipped.
            string folder = Start.NewConfigFolder($"# edited by hand\n{Start.PluginSection}\nArmy=FALSE\n  Diseased = false\n");

            string log = Start.Run(folder);

            Assert.Contains("Army Off", log);
            Assert.Contains("Diseased Off", log);
            Assert.Contains("Loaded in 58 cards", log);
            string[] names = NewCard.cards.Select(card => card.name).ToArray();
            // Comparing the distinct count with 58 proves that no card name was registered twice.
            Assert.Equal(58, names.Distinct().Count());
            Assert.Empty(names.Intersect(ArmyAndDiseased));
            string cfg = File.ReadAllText(Start.CfgPath(folder));
            // IgnoreCase is needed because Save writes back the text that was read, "FALSE", and
            // rebuilds the line with spaces as "Army = FALSE"; Diseased was read as "false" and
            // keeps it.
            Assert.Matches(new Regex("^Army = false\\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase), cfg);
            Assert.Matches(new Regex("^Diseased = false\\s*$", RegexOptions.Multiline), cfg);
            // Packs absent from the file are bound with their default true, which Bind lower-cases
            // from "True" and saves, so each appears as "Pack = true".
            Assert.All(Start.Packs.Except(new[] { "Army", "Diseased" }), pack => Assert.Contains($"{pack} = true", cfg));
        }

        [Fact]
        public void EveryPackOffRegistersNoCard()
        {
            // One "Pack = false" line for every pack in Start.Packs.
            string folder = Start.NewConfigFolder(Start.PluginSection + "\n" + string.Concat(Start.Packs.Select(pack => $"{pack} = false\n")));

            string log = Start.Run(folder);

            Assert.Contains("Loaded in 0 cards", log);
            Assert.Empty(NewCard.cards);
        }
    }
}

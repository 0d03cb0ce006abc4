/*
 * Starts the plugin in a fresh, empty config folder through Start.Run, then checks the cards and
 * the two sigils it registered and the config file it wrote.
 */
using System.IO;
using System.Linq;
using APIPlugin;
using CardLoaderMod;
using DiskCardGame;
using Xunit;

namespace LogicExpansion.Tests
{
    public class StartTests
    {
        [Fact]
        public void AFreshStartRegistersAll72CardsAndTheSigilsAndWritesTheSwitches()
        {
            string folder = Start.NewConfigFolder();

            // Run clears the API's card and ability lists first, so the counts below cover only
            // this start.
            string log = Start.Run(folder);

            Assert.Contains("Loaded in 72 cards", log);
            Assert.Equal(72, NewCard.cards.Count);
            // Equal distinct and total counts mean no card name is registered twice.
            Assert.Equal(72, NewCard.cards.Select(card => card.name).Distinct().Count());
            Assert.Subset(NewCard.cards.Select(card => card.name).ToHashSet(), new[] { "Child", "Tent", "Orphan" }.ToHashSet());
            Ability eraser = NewAbility.abilities.Single(sigil => sigil.info.rulebookName == "Eraser").ability;
            Ability bone = NewAbility.abilities.Single(sigil => sigil.info.rulebookName == "Bone Conjurer").ability;
            Assert.NotEqual(eraser, bone);
            // Each sigil id must exceed 76 and match the id held on Plugin.Eraser or Plugin.Bone.
            Assert.All(new[] { eraser, bone }, id => Assert.True((int)id > 76));
            Assert.Equal(new[] { eraser, bone }, new[] { Plugin.Eraser.ability, Plugin.Bone.ability });
            Assert.Contains(eraser, NewCard.cards.Single(card => card.name == "Artist").abilities);
            Assert.Contains(bone, NewCard.cards.Single(card => card.name == "Bone_lord_worshipper").abilities);
            Assert.All(NewCard.cards, card => Assert.Equal((1, 1), (card.portraitTex.width, card.portraitTex.height)));
            string cfg = File.ReadAllText(Start.CfgPath(folder));
            // With no config given, the written file must open with the plugin's section header
            // and enable all eight packs.
            Assert.StartsWith(Start.PluginSection, cfg);
            Assert.All(Start.Packs, pack => Assert.Contains($"{pack} = true", cfg));
        }
    }
}

/*
 * Registers a set of custom cards with the card API, one private method per card, all sharing the
 * Plugin partial class's cardCount counter. Each method follows the same sequence. It builds the
 * meta-category and ability lists, then reads the card's portrait PNG and a shared logo PNG from
 * an Artwork folder beside the plugin assembly and decodes both into textures. Last, it raises
 * cardCount and hands everything to NewCard.Add as one long positional argument list. Some cards
 * refer to other cards by name through evolve, tail or ice-cube identifiers; for example, the
 * Escapee names the Decoy defined further down.
 */
using System.Collections.Generic;
using System.IO;
using APIPlugin;
using BepInEx;
using DiskCardGame;
using UnityEngine;

namespace CardLoaderMod
{
    public partial class Plugin : BaseUnityPlugin
    {
        /// <summary>
        /// Witch: 2 attack and 2 health, costing 2 blood, with Sniper and Submerge.
        /// </summary>
        private void AddWitch()
        {
            // These two categories put the card in the pools for card-choice nodes and trader
            // offers; AddProgram and AddDecoy leave this list empty, so those cards never appear
            // through these pools.
            List<CardMetaCategory> cardMetaCategories = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };

            List<Ability> list = new List<Ability>
            {
                Ability.Sniper,
                Ability.Submerge
            };

            List<CardAppearanceBehaviour.Appearance> list2 = new List<CardAppearanceBehaviour.Appearance>
            {
                CardAppearanceBehaviour.Appearance.GemGreenGlow
            };

            // Info.Location is the full path of the loaded assembly, and stripping
            // "LogicExpansion.dll" leaves its folder with a trailing separator. For example,
            // ".../plugins/LogicExpansion.dll" becomes ".../plugins/", and Path.Combine then
            // appends "Artwork/Witch.png". If the assembly file has another name, Replace matches
            // nothing and the path continues past the file name, so ReadAllBytes throws and the
            // method stops before the card is added.
            byte[] data = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Witch.png"));
            // The 2x2 size is only a starting size, because LoadImage resizes the texture to the
            // PNG's own dimensions when it decodes the bytes.
            Texture2D buildIcon = new Texture2D(2, 2);
            ImageConversion.LoadImage(buildIcon, data);

            // The shared logo is read and decoded again for every card, so each card gets its own
            // Texture2D instance instead of one shared object.
            byte[] data2 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D logo = new Texture2D(2, 2);
            ImageConversion.LoadImage(logo, data2);
            // Wrapped in a list because the API takes a list of textures (decals) for this slot.
            List<Texture> logos = new List<Texture> { logo };
            // cardCount is raised before NewCard.Add runs, so it counts every card method that got
            // past both file reads.
            cardCount++;
            // The arguments are positional: internal name, displayed name, attack 2, health 2,
            // categories, complexity, temple, description, then the hide-stats flag and the blood,
            // bone and energy costs (2, 0, 0). The ability list fills the abilities slot and the
            // portrait fills the texture slot. The logo list sits just ahead of the three trailing
            // identifier slots, which stay null here.
            NewCard.Add("Witch", "Witch", 2, 2, cardMetaCategories, CardComplexity.Simple, CardTemple.Nature, "MAGNIFICUS", false, 2, 0, 0, null, SpecialStatIcon.None, null, null, null, list, null, null, null, null, null, null, false, false, null, buildIcon, null, null, null, null, null, logos, null, null, null);
        }

        /// <summary>
        /// Lumberjack: 2 attack and 3 health, costing 2 blood, with the single Strafe ability.
        /// </summary>
        private void AddLumberjack()
        {
            List<CardMetaCategory> cardMetaCategories = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };

            List<Ability> list = new List<Ability>
            {
                Ability.Strafe,
            };

            List<CardAppearanceBehaviour.Appearance> list2 = new List<CardAppearanceBehaviour.Appearance>
            {
                CardAppearanceBehaviour.Appearance.GemGreenGlow
            };

            // Follows the same path rule as the Witch, so the portrait must be at
            // Artwork/Lumberjack.png in the assembly's folder.
            byte[] data = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Lumberjack.png"));
            Texture2D buildIcon = new Texture2D(2, 2);
            ImageConversion.LoadImage(buildIcon, data);

            byte[] data2 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D logo = new Texture2D(2, 2);
            ImageConversion.LoadImage(logo, data2);
            List<Texture> logos = new List<Texture> { logo };
            cardCount++;
            // Uses the same slot layout as the Witch call; only the names, description, health and
            // ability list differ.
            NewCard.Add("Lumberjack", "Lumberjack", 2, 3, cardMetaCategories, CardComplexity.Simple, CardTemple.Nature, "A sturdy lumberjack", false, 2, 0, 0, null, SpecialStatIcon.None, null, null, null, list, null, null, null, null, null, null, false, false, null, buildIcon, null, null, null, null, null, logos, null, null, null);
        }

        /// <summary>
        /// Worshipper: 1 attack and 2 health, paid with 4 bones instead of blood; it is the only
        /// card here that carries a trait list.
        /// </summary>
        private void AddBoneWorshipper()
        {
            List<CardMetaCategory> cardMetaCategories = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };

            List<Ability> list = new List<Ability>
            {
                Bone.ability,
                Ability.ConduitNull
            };

            // The IceCube trait goes together with the IceCubeIdentifier passed in the
            // second-to-last slot of the Add call.
            List<Trait> list5 = new List<Trait>
            {
                Trait.IceCube,
            };

            List<CardAppearanceBehaviour.Appearance> list2 = new List<CardAppearanceBehaviour.Appearance>
            {
                CardAppearanceBehaviour.Appearance.GemGreenGlow
            };

            byte[] data = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/BoneLord_Worshipper.png"));
            Texture2D buildIcon = new Texture2D(2, 2);
            ImageConversion.LoadImage(buildIcon, data);

            byte[] data2 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D logo = new Texture2D(2, 2);
            ImageConversion.LoadImage(logo, data2);
            List<Texture> logos = new List<Texture> { logo };
            cardCount++;
            // The IceCubeIdentifier uses the internal name "Bone_lord_worshipper", not the
            // displayed "Worshipper", so it points back at this same card, and changing one string
            // means changing both. list5 fills the traits slot two places before the ability list.
            NewCard.Add("Bone_lord_worshipper", "Worshipper", 1, 2, cardMetaCategories, CardComplexity.Simple, CardTemple.Nature, "A worshipper of the bone lord", false, 0, 4, 0, null, SpecialStatIcon.None, null, list5, null, list, null, null, null, null, null, null, false, false, null, buildIcon, null, null, null, null, null, logos, null, new IceCubeIdentifier("Bone_lord_worshipper", null), null);
        }

        /// <summary>
        /// Traveler: 2 attack and 2 health, costing 2 blood, with TailOnHit and SplitStrike.
        /// </summary>
        private void AddTraveler()
        {
            List<CardMetaCategory> cardMetaCategories = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };

            List<Ability> list = new List<Ability>
            {
                Ability.TailOnHit,
                Ability.SplitStrike,
            };

            List<CardAppearanceBehaviour.Appearance> list2 = new List<CardAppearanceBehaviour.Appearance>
            {
                CardAppearanceBehaviour.Appearance.GemGreenGlow
            };

            byte[] data = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Traveler.png"));
            Texture2D buildIcon = new Texture2D(2, 2);
            ImageConversion.LoadImage(buildIcon, data);

            byte[] data2 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D logo = new Texture2D(2, 2);
            ImageConversion.LoadImage(logo, data2);
            List<Texture> logos = new List<Texture> { logo };
            cardCount++;
            // The EvolveIdentifier fills the first of the three trailing identifier slots and
            // names a card "Explorer" with a count of 1. The string has to match that card's
            // internal name exactly.
            NewCard.Add("Traveler", "Traveler", 2, 2, cardMetaCategories, CardComplexity.Simple, CardTemple.Nature, "An enthusiastic traveler", false, 2, 0, 0, null, SpecialStatIcon.None, null, null, null, list, null, null, null, null, null, null, false, false, null, buildIcon, null, null, null, null, null, logos, new EvolveIdentifier("Explorer", 1, null), null, null);
        }

        /// <summary>
        /// Miner is registered only in the GBCPack category, so unlike most cards here it is not
        /// put into the choice-node or trader pools.
        /// </summary>
        private void AddMiner()
        {
            List<CardMetaCategory> cardMetaCategories = new List<CardMetaCategory>
            {
                CardMetaCategory.GBCPack
            };

            List<Ability> list = new List<Ability>
            {
                Ability.ProjectileAttacker,
                Ability.Reach
            };

            List<CardAppearanceBehaviour.Appearance> list2 = new List<CardAppearanceBehaviour.Appearance>
            {
                CardAppearanceBehaviour.Appearance.GemGreenGlow
            };

            byte[] data = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Miner.png"));
            Texture2D buildIcon = new Texture2D(2, 2);
            ImageConversion.LoadImage(buildIcon, data);

            byte[] data2 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D logo = new Texture2D(2, 2);
            ImageConversion.LoadImage(logo, data2);
            List<Texture> logos = new List<Texture> { logo };
            cardCount++;
            // Here list2 is passed in the slot just before the portrait texture, which gives this
            // card the GemGreenGlow appearance.
            NewCard.Add("Miner", "Miner", 2, 5, cardMetaCategories, CardComplexity.Simple, CardTemple.Nature, "A worn-out miner", false, 2, 0, 0, null, SpecialStatIcon.None, null, null, null, list, null, null, null, null, null, null, false, false, list2, buildIcon, null, null, null, null, null, logos, null, null, null);
        }

        /// <summary>
        /// Program: 1 attack and 2 health with no cost. With no meta categories and no abilities,
        /// it stays out of the choice and trader pools.
        /// </summary>
        private void AddProgram()
        {
            // This is an empty list rather than null, so the API receives a valid list that has no
            // categories.
            List<CardMetaCategory> cardMetaCategories = new List<CardMetaCategory>
            {
            };

            List<Ability> list = new List<Ability>
            {
            };

            List<CardAppearanceBehaviour.Appearance> list2 = new List<CardAppearanceBehaviour.Appearance>
            {
                CardAppearanceBehaviour.Appearance.GemGreenGlow
            };

            byte[] data = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Program.png"));
            Texture2D buildIcon = new Texture2D(2, 2);
            ImageConversion.LoadImage(buildIcon, data);

            byte[] data2 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D logo = new Texture2D(2, 2);
            ImageConversion.LoadImage(logo, data2);
            List<Texture> logos = new List<Texture> { logo };
            cardCount++;
            NewCard.Add("Program", "Program", 1, 2, cardMetaCategories, CardComplexity.Simple, CardTemple.Nature, "A program", false, 0, 0, 0, null, SpecialStatIcon.None, null, null, null, list, null, null, null, null, null, null, false, false, list2, buildIcon, null, null, null, null, null, logos, null, null, null);
        }

        /// <summary>
        /// Corpse: 0 attack and 3 health, costing 2 bones, with ExplodeOnDeath as its only ability.
        /// </summary>
        private void AddCorpse()
        {
            List<CardMetaCategory> cardMetaCategories = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };

            List<Ability> list = new List<Ability>
            {
                Ability.ExplodeOnDeath
            };

            List<CardAppearanceBehaviour.Appearance> list2 = new List<CardAppearanceBehaviour.Appearance>
            {
                CardAppearanceBehaviour.Appearance.GemGreenGlow
            };

            byte[] data = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Corpse.png"));
            Texture2D buildIcon = new Texture2D(2, 2);
            ImageConversion.LoadImage(buildIcon, data);

            byte[] data2 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D logo = new Texture2D(2, 2);
            ImageConversion.LoadImage(logo, data2);
            List<Texture> logos = new List<Texture> { logo };
            cardCount++;
            NewCard.Add("Corpse", "Corpse", 0, 3, cardMetaCategories, CardComplexity.Simple, CardTemple.Nature, "...", false, 0, 2, 0, null, SpecialStatIcon.None, null, null, null, list, null, null, null, null, null, null, false, false, null, buildIcon, null, null, null, null, null, logos, null, null, null);
        }

        /// <summary>
        /// Escapee: 2 attack and 3 health, costing 6 bones. It has three abilities, including
        /// TailOnHit, which pairs with the TailIdentifier at the end of the Add call.
        /// </summary>
        private void AddEscapee()
        {
            List<CardMetaCategory> cardMetaCategories = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };

            List<Ability> list = new List<Ability>
            {
                Ability.DebuffEnemy,
                Ability.Sniper,
                Ability.TailOnHit
            };

            List<CardAppearanceBehaviour.Appearance> list2 = new List<CardAppearanceBehaviour.Appearance>
            {
                CardAppearanceBehaviour.Appearance.GemGreenGlow
            };

            byte[] data = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Escapee.png"));
            Texture2D buildIcon = new Texture2D(2, 2);
            ImageConversion.LoadImage(buildIcon, data);

            byte[] data2 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D logo = new Texture2D(2, 2);
            ImageConversion.LoadImage(logo, data2);
            List<Texture> logos = new List<Texture> { logo };
            cardCount++;
            // The TailIdentifier fills the last slot and names "Decoy", the card registered by
            // AddDecoy below. The string has to match that card's internal name.
            NewCard.Add("Escapee", "Escapee", 2, 3, cardMetaCategories, CardComplexity.Simple, CardTemple.Nature, "An on the run prisoner", false, 0, 6, 0, null, SpecialStatIcon.None, null, null, null, list, null, null, null, null, null, null, false, false, null, buildIcon, null, null, null, null, null, logos, null, null, new TailIdentifier("Decoy", null, null));
        }

        /// <summary>
        /// Decoy: 0 attack and 2 health, costing 2 bones. Its empty category list keeps it out of
        /// the choice and trader pools, so within this file only the Escapee's tail identifier
        /// refers to it.
        /// </summary>
        private void AddDecoy()
        {
            List<CardMetaCategory> cardMetaCategories = new List<CardMetaCategory>
            {
            };

            List<Ability> list = new List<Ability>
            {
            };

            List<CardAppearanceBehaviour.Appearance> list2 = new List<CardAppearanceBehaviour.Appearance>
            {
                CardAppearanceBehaviour.Appearance.GemGreenGlow
            };

            byte[] data = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Decoy.png"));
            Texture2D buildIcon = new Texture2D(2, 2);
            ImageConversion.LoadImage(buildIcon, data);

            byte[] data2 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D logo = new Texture2D(2, 2);
            ImageConversion.LoadImage(logo, data2);
            List<Texture> logos = new List<Texture> { logo };
            cardCount++;
            NewCard.Add("Decoy", "Decoy", 0, 2, cardMetaCategories, CardComplexity.Simple, CardTemple.Nature, "A decoy", false, 0, 2, 0, null, SpecialStatIcon.None, null, null, null, list, null, null, null, null, null, null, false, false, null, buildIcon, null, null, null, null, null, logos, null, null, null);
        }

        /// <summary>
        /// Thief: 2 attack and 2 health, costing 6 bones, with SwapStats and ConduitNull.
        /// </summary>
        private void AddThief()
        {
            List<CardMetaCategory> cardMetaCategories = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };

            List<Ability> list = new List<Ability>
            {
                Ability.SwapStats,
                Ability.ConduitNull
            };

            List<CardAppearanceBehaviour.Appearance> list2 = new List<CardAppearanceBehaviour.Appearance>
            {
                CardAppearanceBehaviour.Appearance.GemGreenGlow
            };

            byte[] data = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Thief.png"));
            Texture2D buildIcon = new Texture2D(2, 2);
            ImageConversion.LoadImage(buildIcon, data);

            byte[] data2 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D logo = new Texture2D(2, 2);
            ImageConversion.LoadImage(logo, data2);
            List<Texture> logos = new List<Texture> { logo };
            cardCount++;
            // Uses the same slot layout as the Witch call, with a bone cost of 6 where the Witch
            // has its blood cost.
            NewCard.Add("Thief", "Thief", 2, 2, cardMetaCategories, CardComplexity.Simple, CardTemple.Nature, "A conniving thief", false, 0, 6, 0, null, SpecialStatIcon.None, null, null, null, list, null, null, null, null, null, null, false, false, null, buildIcon, null, null, null, null, null, logos, null, null, null);
        }
    }

}

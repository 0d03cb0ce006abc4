/*
 * Registers ten custom cards through APIPlugin's NewCard.Add, with one private method per card.
 * Every method follows the same path. It builds the card's meta-category and ability lists, then
 * reads a portrait PNG and the shared LogicLogo.png from the Artwork folder beside the plugin DLL.
 * It decodes both into Unity textures, increments the shared cardCount field, and passes
 * everything to NewCard.Add as one long positional argument list. Summoner is the only card that
 * refers to another one, which it does by the exact name "Summoned".
 */
using System;
using BepInEx;
using APIPlugin;
using System.Collections.Generic;
using System.IO;
using DiskCardGame;
using UnityEngine;

namespace CardLoaderMod
{
    public partial class Plugin : BaseUnityPlugin
    {
        /// <summary>
        /// Registers Slayer, offered through the ChoiceNode and TraderOffer categories. It has no
        /// abilities, so an empty list is passed rather than null.
        /// </summary>
        private void AddSlayer()
        {
            // Card Metadata
            List<CardMetaCategory> newValue = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            List<Ability> abilities = new List<Ability>();
            List<CardAppearanceBehaviour.Appearance> newValue3 = new List<CardAppearanceBehaviour.Appearance>() { CardAppearanceBehaviour.Appearance.RareCardBackground };

            // Load Artwork
            byte[] fileData2 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""),
                "Artwork/Slayer.png"));
            // The bytes read above come from Artwork/Slayer.png in the plugin's own folder.
            // Info.Location is the full path of the DLL, and removing "LogicExpansion.dll" leaves
            // its directory. The DLL must keep that exact file name, or nothing is removed, the
            // path lands under the DLL file itself, and ReadAllBytes throws. The 2x2 size is only
            // a placeholder, because LoadImage resizes the texture to the decoded image.
            Texture2D tex2 = new Texture2D(2, 2);
            tex2.LoadImage(fileData2);

            // The logo file is read and decoded again in every method, so each card gets its own
            // Texture2D holding the same image.
            byte[] fileData3 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""),
                "Artwork/LogicLogo.png"));
            Texture2D tex3 = new Texture2D(2, 2);
            tex3.LoadImage(fileData3);
            // NewCard.Add takes logos as a list, so the single logo is wrapped in a one-element
            // list.
            List<Texture> newLogoTextures = new List<Texture>() { tex3 };

            // This is incremented only after both files have loaded. A missing file throws first,
            // so cardCount and the registration both stay untouched for that card.
            cardCount++;
            // Everything after the two names is positional, so dropping or adding one null shifts
            // every later value into a different parameter. Compare with the other methods when
            // editing. Slayer's number triple after the false flag is 0, 4, 0, while most cards
            // here put a nonzero value in the first slot instead. The portrait goes in the slot
            // right after the null that follows the two false flags, and the logo list comes last.
            NewCard.Add("Slayer", "Slayer", 2, 3,
                newValue, CardComplexity.Simple,
                CardTemple.Nature, "A ruthless slayer",
                false, 0, 4, 0,null,
                SpecialStatIcon.None,null,null,null,
                abilities, null,
                null, null,null,
                null, null, false, false,
                null,
                tex2, null, null, null, null, null,
                newLogoTextures);
        }
        /// <summary>
        /// Registers Summoner with the Submerge ability. It is the only method here that passes
        /// arguments beyond the logo list.
        /// </summary>
        private void AddSummoner()
        {
            // Card Metadata
            List<CardMetaCategory> newValue = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            List<Ability> abilities = new List<Ability>() { Ability.Submerge };
            List<CardAppearanceBehaviour.Appearance> newValue3 = new List<CardAppearanceBehaviour.Appearance>() { CardAppearanceBehaviour.Appearance.RareCardBackground };

            // Load Artwork
            byte[] fileData2 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""),
                "Artwork/Summoner.png"));
            // The portrait comes from Artwork/Summoner.png, resolved against the plugin folder the
            // same way as in every other method.
            Texture2D tex2 = new Texture2D(2, 2);
            tex2.LoadImage(fileData2);

            byte[] fileData3 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""),
                "Artwork/LogicLogo.png"));
            Texture2D tex3 = new Texture2D(2, 2);
            tex3.LoadImage(fileData3);
            List<Texture> newLogoTextures = new List<Texture>() { tex3 };

            // The counter increases only once both reads have succeeded, as in every other method.
            cardCount++;
            // The trailing null fills the slot between the logo list and the IceCubeIdentifier.
            // The identifier names "Summoned", which must match the name AddSummoned registers
            // character for character, so renaming either card requires renaming the other. The
            // number triple here is 2, 0, 0.
            NewCard.Add("Summoner", "Summoner", 2, 1,
                newValue, CardComplexity.Simple,
                CardTemple.Nature, "MAGNIFICUS!? ONE MORE TIME AND I SWEAR, I'M TAKING YOUR OTHER EYE!",
                false, 2, 0, 0, null,
                SpecialStatIcon.None, null, null, null,
                abilities, null,
                null, null, null,
                null, null, false, false,
                null,
                tex2, null, null, null, null, null,
                newLogoTextures, null, new IceCubeIdentifier("Summoned"));
        }
        /// <summary>
        /// Registers Summoned, the card that Summoner names in its IceCubeIdentifier. Its
        /// meta-category list is empty, so unlike every other card here it is placed in neither
        /// ChoiceNode nor TraderOffer. Its abilities list is empty as well.
        /// </summary>
        private void AddSummoned()
        {
            // Card Metadata
            List<CardMetaCategory> newValue = new List<CardMetaCategory>();
            List<Ability> abilities = new List<Ability>();
            List<CardAppearanceBehaviour.Appearance> newValue3 = new List<CardAppearanceBehaviour.Appearance>() { CardAppearanceBehaviour.Appearance.RareCardBackground };

            // Load Artwork
            byte[] fileData2 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""),
                "Artwork/Summoned.png"));
            // Artwork/Summoned.png must sit in the same Artwork folder. A missing file throws
            // before the card is counted or added.
            Texture2D tex2 = new Texture2D(2, 2);
            tex2.LoadImage(fileData2);

            byte[] fileData3 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""),
                "Artwork/LogicLogo.png"));
            Texture2D tex3 = new Texture2D(2, 2);
            tex3.LoadImage(fileData3);
            List<Texture> newLogoTextures = new List<Texture>() { tex3 };

            // The counter still rises for this card even though it is kept out of the offering
            // categories.
            cardCount++;
            // This registers the name "Summoned", the same string Summoner's IceCubeIdentifier
            // refers to. The numbers passed are 1, 2 and then 1, 0, 0.
            NewCard.Add("Summoned", "Summoned", 1, 2,
                newValue, CardComplexity.Simple,
                CardTemple.Nature, "A summoned",
                false, 1, 0, 0, null,
                SpecialStatIcon.None, null, null, null,
                abilities, null, 
                null, null,null,
                null, null, false,false,
                null,
                tex2, null, null, null, null, null,
                newLogoTextures);
        }
        /// <summary>
        /// Registers Lenord in the ChoiceNode and TraderOffer categories. Its empty initializer
        /// braces give the same empty ability list that Slayer builds.
        /// </summary>
        private void AddLenord()
        {
            // Card Metadata
            List<CardMetaCategory> newValue = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            List<Ability> abilities = new List<Ability>() { };
            List<CardAppearanceBehaviour.Appearance> newValue3 = new List<CardAppearanceBehaviour.Appearance>() { CardAppearanceBehaviour.Appearance.RareCardBackground };

            // Load Artwork
            byte[] fileData2 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""),
                "Artwork/Lenord.png"));
            // The portrait is Artwork/Lenord.png, decoded the same way as the others.
            Texture2D tex2 = new Texture2D(2, 2);
            tex2.LoadImage(fileData2);

            byte[] fileData3 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""),
                "Artwork/LogicLogo.png"));
            Texture2D tex3 = new Texture2D(2, 2);
            tex3.LoadImage(fileData3);
            List<Texture> newLogoTextures = new List<Texture>() { tex3 };

            cardCount++;
            // The number triple after the false flag is 1, 0, 0, and the argument layout matches
            // Slayer's apart from the numbers and text.
            NewCard.Add("Lenord", "Lenord", 2, 1,
                newValue, CardComplexity.Simple,
                CardTemple.Nature, "Most distinguished Lenord, one of humanities best",
                false, 1, 0, 0, null,
                SpecialStatIcon.None, null, null, null,
                abilities, null, 
                null, null,null,
                null, null, false, false,
                null,
                tex2, null, null, null, null, null,
                newLogoTextures);
        }
        /// <summary>
        /// Registers Giant with the single ability TailOnHit. The lists are built the same way as
        /// for the other offered cards.
        /// </summary>
        private void AddGiant()
        {
            // Card Metadata
            List<CardMetaCategory> newValue = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            List<Ability> abilities = new List<Ability>()
            {
                Ability.TailOnHit
            };
            List<CardAppearanceBehaviour.Appearance> newValue3 = new List<CardAppearanceBehaviour.Appearance>() { CardAppearanceBehaviour.Appearance.RareCardBackground };

            // Load Artwork
            byte[] fileData2 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""),
                "Artwork/Giant.png"));
            // The portrait is Artwork/Giant.png. The logo is loaded again below, giving Giant its
            // own copy.
            Texture2D tex2 = new Texture2D(2, 2);
            tex2.LoadImage(fileData2);

            byte[] fileData3 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""),
                "Artwork/LogicLogo.png"));
            Texture2D tex3 = new Texture2D(2, 2);
            tex3.LoadImage(fileData3);
            List<Texture> newLogoTextures = new List<Texture>() { tex3 };

            cardCount++;
            // Giant passes the largest values of any card here: 3, 4, then 3, 0, 0 in the triple.
            NewCard.Add("Giant", "Giant", 3, 4,
                newValue, CardComplexity.Simple,
                CardTemple.Nature, "A towering giant",
                false, 3, 0, 0, null,
                SpecialStatIcon.None, null, null, null,
                abilities, null,
                null, null, null,
                null, null, false, false,
                null,
                tex2, null, null, null, null, null,
                newLogoTextures);
        }
        /// <summary>
        /// Registers Bandit with two abilities, Brittle and PreventAttack. The list keeps them in
        /// that order when it is handed to NewCard.Add.
        /// </summary>
        private void AddBandit()
        {
            // Card Metadata
            List<CardMetaCategory> newValue = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            List<Ability> abilities = new List<Ability>()
            {
                Ability.Brittle,
                Ability.PreventAttack
            };
            List<CardAppearanceBehaviour.Appearance> newValue3 = new List<CardAppearanceBehaviour.Appearance>() { CardAppearanceBehaviour.Appearance.RareCardBackground };

            // Load Artwork
            byte[] fileData2 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""),
                "Artwork/Bandit.png"));
            // The portrait is Artwork/Bandit.png.
            Texture2D tex2 = new Texture2D(2, 2);
            tex2.LoadImage(fileData2);

            byte[] fileData3 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""),
                "Artwork/LogicLogo.png"));
            Texture2D tex3 = new Texture2D(2, 2);
            tex3.LoadImage(fileData3);
            List<Texture> newLogoTextures = new List<Texture>() { tex3 };

            cardCount++;
            // The numbers passed are 1, 2 and the triple 2, 0, 0. The abilities list sits in the
            // same slot as in every other call.
            NewCard.Add("Bandit", "Bandit", 1, 2,
                newValue, CardComplexity.Simple,
                CardTemple.Nature, "A lawless bandit",
                false, 2, 0, 0, null,
                SpecialStatIcon.None, null, null,null,
                abilities, null, 
                null, null, null,
                null, null, false, false,
                null,
                tex2, null, null, null, null, null,
                newLogoTextures);
        }
        /// <summary>
        /// Registers Barbarian with no abilities. Apart from its name, text and numbers, its setup
        /// is identical to Neanderthal's.
        /// </summary>
        private void AddBarbarian()
        {
            // Card Metadata
            List<CardMetaCategory> newValue = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            List<Ability> abilities = new List<Ability>() { };
            List<CardAppearanceBehaviour.Appearance> newValue3 = new List<CardAppearanceBehaviour.Appearance>() { CardAppearanceBehaviour.Appearance.RareCardBackground };

            // Load Artwork
            byte[] fileData2 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""),
                "Artwork/Barbarian.png"));
            // The portrait is Artwork/Barbarian.png.
            Texture2D tex2 = new Texture2D(2, 2);
            tex2.LoadImage(fileData2);

            byte[] fileData3 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""),
                "Artwork/LogicLogo.png"));
            Texture2D tex3 = new Texture2D(2, 2);
            tex3.LoadImage(fileData3);
            List<Texture> newLogoTextures = new List<Texture>() { tex3 };

            cardCount++;
            // Like Slayer and Neanderthal, the triple puts zero first and a nonzero value second
            // (0, 3, 0), unlike the other offered cards.
            NewCard.Add("Barbarian", "Barbarian", 2, 3,
                newValue, CardComplexity.Simple,
                CardTemple.Nature, "A raging barbarian",
                false, 0, 3, 0, null,
                SpecialStatIcon.None, null, null, null,
                abilities, null,
                null, null,null,
                null, null, false, false,
                null,
                tex2, null, null, null, null, null,
                newLogoTextures);
        }
        /// <summary>
        /// Registers Incognito with two abilities, Evolve and PreventAttack.
        /// </summary>
        private void AddIncognito()
        {
            // Card Metadata
            List<CardMetaCategory> newValue = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            List<Ability> abilities = new List<Ability>()
            {
                Ability.Evolve,
                Ability.PreventAttack
            };
            List<CardAppearanceBehaviour.Appearance> newValue3 = new List<CardAppearanceBehaviour.Appearance>() { CardAppearanceBehaviour.Appearance.RareCardBackground };

            // Load Artwork
            byte[] fileData2 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""),
                "Artwork/Incognito.png"));
            // The portrait is Artwork/Incognito.png.
            Texture2D tex2 = new Texture2D(2, 2);
            tex2.LoadImage(fileData2);

            byte[] fileData3 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""),
                "Artwork/LogicLogo.png"));
            Texture2D tex3 = new Texture2D(2, 2);
            tex3.LoadImage(fileData3);
            List<Texture> newLogoTextures = new List<Texture>() { tex3 };

            cardCount++;
            // The numbers passed are 2, 2 and the triple 1, 0, 0.
            NewCard.Add("Incognito", "Incognito", 2, 2,
                newValue, CardComplexity.Simple,
                CardTemple.Nature, "Probably in witness protection",
                false, 1, 0, 0, null,
                SpecialStatIcon.None, null, null, null,
                abilities, null, 
                null, null,null,
                null, null, false, false,
                null,
                tex2, null, null, null, null, null,
                newLogoTextures);
        }
        /// <summary>
        /// Registers Jester with PreventAttack as its only ability.
        /// </summary>
        private void AddJester()
        {
            // Card Metadata
            List<CardMetaCategory> newValue = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            List<Ability> abilities = new List<Ability>() { Ability.PreventAttack };
            List<CardAppearanceBehaviour.Appearance> newValue3 = new List<CardAppearanceBehaviour.Appearance>() { CardAppearanceBehaviour.Appearance.RareCardBackground };

            // Load Artwork
            byte[] fileData2 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""),
                "Artwork/Jester.png"));
            // The portrait is Artwork/Jester.png.
            Texture2D tex2 = new Texture2D(2, 2);
            tex2.LoadImage(fileData2);

            byte[] fileData3 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""),
                "Artwork/LogicLogo.png"));
            Texture2D tex3 = new Texture2D(2, 2);
            tex3.LoadImage(fileData3);
            List<Texture> newLogoTextures = new List<Texture>() { tex3 };

            cardCount++;
            // The numbers passed are 1, 2 and the triple 1, 0, 0, matching Lenord's triple.
            NewCard.Add("Jester", "Jester", 1, 2,
                newValue, CardComplexity.Simple,
                CardTemple.Nature, "A joking jester",
                false, 1, 0, 0, null,
                SpecialStatIcon.None, null,null,null,
                abilities, null,
                null, null, null,
                null, null, false, false,
                null,
                tex2, null, null, null, null, null,
                newLogoTextures);
        }
        /// <summary>
        /// Registers Neanderthal with no abilities, in the ChoiceNode and TraderOffer categories.
        /// </summary>
        private void AddNeanderthal()
        {
            // Card Metadata
            List<CardMetaCategory> newValue = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            List<Ability> abilities = new List<Ability>() { };
            List<CardAppearanceBehaviour.Appearance> newValue3 = new List<CardAppearanceBehaviour.Appearance>() { CardAppearanceBehaviour.Appearance.RareCardBackground };

            // Load Artwork
            byte[] fileData2 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""),
                "Artwork/Neanderthal.png"));
            // The portrait is Artwork/Neanderthal.png, read relative to the DLL folder like every
            // other image.
            Texture2D tex2 = new Texture2D(2, 2);
            tex2.LoadImage(fileData2);

            byte[] fileData3 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""),
                "Artwork/LogicLogo.png"));
            Texture2D tex3 = new Texture2D(2, 2);
            tex3.LoadImage(fileData3);
            List<Texture> newLogoTextures = new List<Texture>() { tex3 };

            // This is the last increment in this part, one per method, so all ten methods together
            // raise cardCount by ten.
            cardCount++;
            // The numbers passed are 1, 3 and the triple 0, 3, 0. The remaining null slots and the
            // two false flags match every other call.
            NewCard.Add("Neanderthal", "Neanderthal", 1, 3,
                newValue, CardComplexity.Simple,
                CardTemple.Nature, "A primitive neanderthal",
                false, 0, 3, 0, null,
                SpecialStatIcon.None, null, null, null,
                abilities, null,
                null, null, null,
                null, null, false, false,
                null,
                tex2, null, null, null, null, null,
                newLogoTextures);
        }
    }
}

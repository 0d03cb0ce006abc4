/*
 * Registers a set of custom cards with the game through the NewCard.Add API, one private method
 * per card on the partial Plugin class. Each method follows the same path: it builds its
 * meta-category and ability lists, reads the card's PNG and the shared LogicLogo.png from an
 * Artwork folder beside the plugin assembly, decodes both into textures, increments the shared
 * cardCount field and passes everything positionally to NewCard.Add. The Caveman card names
 * AngryCaveman as its evolution, so those two internal names must stay in step.
 */
using BepInEx;
using DiskCardGame;
using System.Collections.Generic;

using APIPlugin;
using UnityEngine;
using System.IO;


namespace CardLoaderMod
{
 public partial class Plugin : BaseUnityPlugin
    {
        /// <summary>
        /// Builds and registers the Hunter card. Any missing or unreadable artwork file makes
        /// File.ReadAllBytes throw, so the card is not added and cardCount is left unchanged.
        /// </summary>
        private void AddHunter()
        {
            // ChoiceNode and TraderOffer are the same two meta categories given to every card in
            // this file except AngryCaveman.
            List<CardMetaCategory> specialMeta = new List<CardMetaCategory>()
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };
            // The Hunter's two abilities, placed later in the argument slot that the other methods
            // also use for their ability lists.
            List<Ability> hunterAbilities1 = new List<Ability>()
            {
                Ability.SplitStrike, Ability.ExplodeOnDeath
            };
            List<CardAppearanceBehaviour.Appearance> artApp = new List<CardAppearanceBehaviour.Appearance>()
            {
                CardAppearanceBehaviour.Appearance.PixelView
            };

            // Info.Location is the full path of the plugin assembly, and removing the file name
            // leaves its folder: for example "/plugins/Logic/LogicExpansion.dll" becomes
            // "/plugins/Logic/", then "/plugins/Logic/Artwork/Hunter_1.png". This only works if
            // the assembly file is named exactly LogicExpansion.dll, because Replace changes
            // nothing otherwise.
            byte[] bytes = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Hunter_1.png"));
            // The 2x2 size is only a starting size, because LoadImage resizes the texture to the
            // decoded image's real dimensions.
            Texture2D artwork1 = new Texture2D(2, 2);
            // Decodes the PNG bytes into artwork1 in place; the returned success flag is not
            // checked.
            ImageConversion.LoadImage(artwork1, bytes);

            // The logo is read from disk and decoded again in every method, so each card gets its
            // own Texture2D instance of the same image.
            byte[] bytes2 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D artwork2 = new Texture2D(2, 2);
            ImageConversion.LoadImage(artwork2, bytes2);
            // The logo is wrapped in a one-element list because NewCard.Add takes its last
            // argument here as a list of textures.
            List<Texture> logoList = new List<Texture> { artwork2 };

            // cardCount is a field of the partial Plugin class, shared by all these methods; it
            // goes up by one per card, just before that card is registered.
            cardCount = cardCount + 1;
            // Arguments are positional, so a slot's meaning comes only from its position. Every
            // method in this file uses the same layout: internal name, display name, two numbers,
            // meta list, complexity, temple, description, then the ability list, card art and logo
            // list in the same slots.
            NewCard.Add("Hunter", "Hunter", 2, 3, specialMeta, CardComplexity.Simple, CardTemple.Nature, "The hunter, I remember him well...", false, 2, 0, 0, null, SpecialStatIcon.None, null, null, null, hunterAbilities1, null, null, null, null, null, null, false, false, null, artwork1, null, null, null, null, null, logoList);
            
        }
        
        /// <summary>
        /// Builds and registers the Experiment card using the same steps as AddHunter; only the
        /// numbers, abilities, text and art file differ.
        /// </summary>
        private void AddExperiment()
        {
            List<CardMetaCategory> specialMeta = new List<CardMetaCategory>()
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };
            // The variable name is copied from AddHunter, but here it holds the Experiment's
            // abilities, StrafeSwap and MadeOfStone.
            List<Ability> hunterAbilities1 = new List<Ability>()
            {
                Ability.StrafeSwap, Ability.MadeOfStone
            };
            List<CardAppearanceBehaviour.Appearance> artApp = new List<CardAppearanceBehaviour.Appearance>()
            {
                CardAppearanceBehaviour.Appearance.PixelView
            };

            byte[] bytes = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Experiment.png"));
            Texture2D artwork1 = new Texture2D(2, 2);
            ImageConversion.LoadImage(artwork1, bytes);

            byte[] bytes2 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D artwork2 = new Texture2D(2, 2);
            ImageConversion.LoadImage(artwork2, bytes2);
            List<Texture> logoList = new List<Texture> { artwork2 };

            cardCount = cardCount + 1;
            // Same argument layout as the Hunter; this card passes 1, 1 where the Hunter passes 2,
            // 3.
            NewCard.Add("Experiment", "Experiment", 1, 1, specialMeta, CardComplexity.Simple, CardTemple.Nature, "Looks like the doctor tried people", false, 2, 0, 0, null, SpecialStatIcon.None, null, null, null, hunterAbilities1, null, null, null, null, null, null, false, false, null, artwork1, null, null, null, null, null, logoList);
            
        }
        
        /// <summary>
        /// Builds and registers the Explorer card; it carries two sacrifice and neighbour abilities
        /// and a higher number (3) than the Hunter in the slot after the false flag.
        /// </summary>
        private void AddExplorer()
        {
            List<CardMetaCategory> specialMeta = new List<CardMetaCategory>()
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };
            List<Ability> hunterAbilities1 = new List<Ability>()
            {
                Ability.BuffSelfOnSacrifice, Ability.BuffNeighbours
            };
            List<CardAppearanceBehaviour.Appearance> artApp = new List<CardAppearanceBehaviour.Appearance>()
            {
                CardAppearanceBehaviour.Appearance.PixelView
            };

            byte[] bytes = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Explorer.png"));
            Texture2D artwork1 = new Texture2D(2, 2);
            ImageConversion.LoadImage(artwork1, bytes);

            byte[] bytes2 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D artwork2 = new Texture2D(2, 2);
            ImageConversion.LoadImage(artwork2, bytes2);
            List<Texture> logoList = new List<Texture> { artwork2 };

            cardCount = cardCount + 1;
            // The internal and display names are identical here, as for most cards; only
            // AngryCaveman differs.
            NewCard.Add("Explorer", "Explorer", 3, 4, specialMeta, CardComplexity.Simple, CardTemple.Nature, "An experienced explorer", false, 3, 0, 0, null, SpecialStatIcon.None, null, null, null, hunterAbilities1, null, null, null, null, null, null, false, false, null, artwork1, null, null, null, null, null, logoList);
            
        }
        
        /// <summary>
        /// Builds and registers the Fisherman card with a single ability, Sentry.
        /// </summary>
        private void AddFisherMan()
        {
            List<CardMetaCategory> specialMeta = new List<CardMetaCategory>()
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };
            List<Ability> hunterAbilities1 = new List<Ability>()
            {
                Ability.Sentry
			};
            List<CardAppearanceBehaviour.Appearance> artApp = new List<CardAppearanceBehaviour.Appearance>()
            {
                CardAppearanceBehaviour.Appearance.PixelView
            };

            // The art file is named Fisher_Man.png, which does not match the card name, so
            // renaming either one does not rename the other.
            byte[] bytes = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Fisher_Man.png"));
            Texture2D artwork1 = new Texture2D(2, 2);
            ImageConversion.LoadImage(artwork1, bytes);

            byte[] bytes2 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D artwork2 = new Texture2D(2, 2);
            ImageConversion.LoadImage(artwork2, bytes2);
            List<Texture> logoList = new List<Texture> { artwork2 };

            cardCount = cardCount + 1;
            NewCard.Add("Fisherman", "Fisherman", 3, 2, specialMeta, CardComplexity.Simple, CardTemple.Nature, "A lonesome fisherman", false, 3, 0, 0, null, SpecialStatIcon.None, null, null, null, hunterAbilities1, null, null, null, null, null, null, false, false, null, artwork1, null, null, null, null, null, logoList);
            
        }
        
        /// <summary>
        /// Builds and registers the Caveman, the only card in this file that passes an extra
        /// argument after the logo list.
        /// </summary>
        private void AddCaveman()
        {
            List<CardMetaCategory> specialMeta = new List<CardMetaCategory>()
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };
            List<Ability> hunterAbilities1 = new List<Ability>()
            {
                Ability.DeathShield
			};
            List<CardAppearanceBehaviour.Appearance> artApp = new List<CardAppearanceBehaviour.Appearance>()
            {
                CardAppearanceBehaviour.Appearance.PixelView
            };

            byte[] bytes = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Caveman.png"));
            Texture2D artwork1 = new Texture2D(2, 2);
            ImageConversion.LoadImage(artwork1, bytes);

            byte[] bytes2 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D artwork2 = new Texture2D(2, 2);
            ImageConversion.LoadImage(artwork2, bytes2);
            List<Texture> logoList = new List<Texture> { artwork2 };

            cardCount = cardCount + 1;
            // The EvolveIdentifier refers to the card by the internal name "AngryCaveman", the
            // first argument of the NewCard.Add call in AddAngryCaveman, not its display name
            // "Angry Caveman". Changing that internal name without changing this string breaks the
            // link.
            NewCard.Add("Caveman", "Caveman", 1, 2, specialMeta, CardComplexity.Simple, CardTemple.Nature, "Ooga Booga Unga Bunga", false, 1, 0, 0, null, SpecialStatIcon.None, null, null, null, hunterAbilities1, null, null, null, null, null, null, false, false, null, artwork1, null, null, null, null, null, logoList, new EvolveIdentifier("AngryCaveman", 2));
            
        }
        
        /// <summary>
        /// Builds and registers the Angry Caveman, the card named by the Caveman's
        /// EvolveIdentifier.
        /// </summary>
        private void AddAngryCaveman()
        {
            // Unlike every other card here, this one gets an empty meta-category list, so it is
            // not tagged ChoiceNode or TraderOffer.
            List<CardMetaCategory> specialMeta = new List<CardMetaCategory>()
            {
            };
            // An empty ability list is passed, so this card has no abilities.
            List<Ability> hunterAbilities1 = new List<Ability>()
            {
            };
            List<CardAppearanceBehaviour.Appearance> artApp = new List<CardAppearanceBehaviour.Appearance>()
            {
                CardAppearanceBehaviour.Appearance.PixelView
            };

            byte[] bytes = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/AngryCaveman.png"));
            Texture2D artwork1 = new Texture2D(2, 2);
            ImageConversion.LoadImage(artwork1, bytes);

            byte[] bytes2 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D artwork2 = new Texture2D(2, 2);
            ImageConversion.LoadImage(artwork2, bytes2);
            List<Texture> logoList = new List<Texture> { artwork2 };

            cardCount = cardCount + 1;
            // The internal name has no space and the display name has one; other code, such as the
            // Caveman's EvolveIdentifier, must use the internal form.
            NewCard.Add("AngryCaveman", "Angry Caveman", 4, 4, specialMeta, CardComplexity.Simple, CardTemple.Nature, "Ooga Booga Unga Bung- Oh whatever, you get the point...", false, 3, 0, 0, null, SpecialStatIcon.None, null, null, null, hunterAbilities1, null, null, null, null, null, null, false, false, null, artwork1, null, null, null, null, null, logoList);
            
        }
        
        /// <summary>
        /// Builds and registers the Native card with the Hefty and Submerge abilities.
        /// </summary>
        private void AddNative()
        {
            List<CardMetaCategory> specialMeta = new List<CardMetaCategory>()
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };
            List<Ability> hunterAbilities1 = new List<Ability>()
            {
                Ability.Hefty, Ability.Submerge
			};
            List<CardAppearanceBehaviour.Appearance> artApp = new List<CardAppearanceBehaviour.Appearance>()
            {
                CardAppearanceBehaviour.Appearance.PixelView
            };

            byte[] bytes = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Native.png"));
            Texture2D artwork1 = new Texture2D(2, 2);
            ImageConversion.LoadImage(artwork1, bytes);

            byte[] bytes2 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D artwork2 = new Texture2D(2, 2);
            ImageConversion.LoadImage(artwork2, bytes2);
            List<Texture> logoList = new List<Texture> { artwork2 };

            cardCount = cardCount + 1;
            // The layout matches the Hunter's, with the same values in the slot after the false
            // flag (2, 0, 0).
            NewCard.Add("Native", "Native", 1, 3, specialMeta, CardComplexity.Simple, CardTemple.Nature, "A wandering native, abandoned by their tribe", false, 2, 0, 0, null, SpecialStatIcon.None, null, null, null, hunterAbilities1, null, null, null, null, null, null, false, false, null, artwork1, null, null, null, null, null, logoList);
            
        }

        /// <summary>
        /// Builds and registers the Infected card, the only card in this file that also passes a
        /// trait list.
        /// </summary>
        private void AddInfected()
        {
            List<CardMetaCategory> specialMeta = new List<CardMetaCategory>()
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };
			// The Gem trait list goes into the otherwise-null slot two positions after
			// SpecialStatIcon.None.
			List<Trait> infectedTrait = new List<Trait>()
			{
				Trait.Gem
			};
            List<Ability> hunterAbilities1 = new List<Ability>()
            {
				Ability.Submerge, Ability.DeathShield
			};
            List<CardAppearanceBehaviour.Appearance> artApp = new List<CardAppearanceBehaviour.Appearance>()
            {
                CardAppearanceBehaviour.Appearance.PixelView
            };

            byte[] bytes = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Infected.png"));
            Texture2D artwork1 = new Texture2D(2, 2);
            ImageConversion.LoadImage(artwork1, bytes);

            byte[] bytes2 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D artwork2 = new Texture2D(2, 2);
            ImageConversion.LoadImage(artwork2, bytes2);
            List<Texture> logoList = new List<Texture> { artwork2 };

            cardCount = cardCount + 1;
            // In the slot after the false flag this card passes 0, 2, 0, where most cards pass a
            // nonzero first value and zeros after it, so it uses a different cost slot than the
            // Hunter-style cards.
            NewCard.Add("Infected", "Infected", 1, 1, specialMeta, CardComplexity.Simple, CardTemple.Nature, "A sickly wanderer, contaminated by the cold marshes", false, 0, 2, 0, null, SpecialStatIcon.None, null, infectedTrait, null, hunterAbilities1, null, null, null, null, null, null, false, false, null, artwork1, null, null, null, null, null, logoList);
            
        }

        /// <summary>
        /// Builds and registers the Bezerker card with the Bellist and SweeperLeft abilities.
        /// </summary>
        private void AddBezerker()
        {
            List<CardMetaCategory> specialMeta = new List<CardMetaCategory>()
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };
			// This method and AddDeranged name their ability lists after the card instead of
			// reusing the Hunter's variable name.
			List<Ability> bezerkerAbilities = new List<Ability>()
			{
				Ability.Bellist, Ability.SweeperLeft
			};
            List<CardAppearanceBehaviour.Appearance> artApp = new List<CardAppearanceBehaviour.Appearance>()
            {
                CardAppearanceBehaviour.Appearance.PixelView
            };

            byte[] bytes = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Bezerker.png"));
            Texture2D artwork1 = new Texture2D(2, 2);
            ImageConversion.LoadImage(artwork1, bytes);

            byte[] bytes2 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D artwork2 = new Texture2D(2, 2);
            ImageConversion.LoadImage(artwork2, bytes2);
            List<Texture> logoList = new List<Texture> { artwork2 };

            cardCount = cardCount + 1;
            // Like the Infected card, the value after the false flag is 0 and the next slot
            // carries the cost, here 6.
            NewCard.Add("Bezerker", "Bezerker", 4, 3, specialMeta, CardComplexity.Simple, CardTemple.Nature, "A bezerker", false, 0, 6, 0, null, SpecialStatIcon.None, null, null, null, bezerkerAbilities, null, null, null, null, null, null, false, false, null, artwork1, null, null, null, null, null, logoList);
            
        }

        /// <summary>
        /// Builds and registers the Deranged card with the Deathtouch and Tutor abilities.
        /// </summary>
        private void AddDeranged()
        {
            List<CardMetaCategory> specialMeta = new List<CardMetaCategory>()
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };
			List<Ability> derangedAbilities = new List<Ability>()
			{
				Ability.Deathtouch, Ability.Tutor
			};
            List<CardAppearanceBehaviour.Appearance> artApp = new List<CardAppearanceBehaviour.Appearance>()
            {
                CardAppearanceBehaviour.Appearance.PixelView
            };

            byte[] bytes = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Deranged.png"));
            Texture2D artwork1 = new Texture2D(2, 2);
            ImageConversion.LoadImage(artwork1, bytes);

            byte[] bytes2 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D artwork2 = new Texture2D(2, 2);
            ImageConversion.LoadImage(artwork2, bytes2);
            List<Texture> logoList = new List<Texture> { artwork2 };

            cardCount = cardCount + 1;
            // The same layout and values as the Native card, apart from name, text, abilities and
            // art.
            NewCard.Add("Deranged", "Deranged", 1, 3, specialMeta, CardComplexity.Simple, CardTemple.Nature, "A deranged psychopath", false, 2, 0, 0, null, SpecialStatIcon.None, null, null, null, derangedAbilities, null, null, null, null, null, null, false, false, null, artwork1, null, null, null, null, null, logoList);
            
        }

    }
}

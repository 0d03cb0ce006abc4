/*
 * Registers ten custom cards with APIPlugin.NewCard.Add, one private method per card. Every method
 * follows the same sequence: build a list of meta categories and a list of abilities, then load
 * the card's own PNG and a shared logo PNG into Unity textures. It reads both files from an
 * Artwork folder beside the plugin DLL, increments the shared cardCount field, and makes one
 * positional registration call. The methods share only cardCount and the plugin's Info, so their
 * relative order does not matter. A missing artwork file makes File.ReadAllBytes throw before
 * cardCount changes and before the card is registered.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using BepInEx;
using Pixelplacement;
using DiskCardGame;

namespace CardLoaderMod
{
    public partial class Plugin : BaseUnityPlugin
    {
        /// <summary>
        /// Registers the Psychic card with the CardSwap ability, its own Psychic.png artwork and
        /// the shared logo texture.
        /// </summary>
        private void AddPsychic()
        {
            // Tags the card with the ChoiceNode and TraderOffer meta categories; the list goes to
            // Add right after the two integers that follow the names, so an empty list (as in
            // AddParrot) registers the card with neither tag.
            List<CardMetaCategory> temple = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };
            //List for Abilities
            List<Ability> abilities = new List<Ability>
            {
                Ability.CardSwap
            };
            //List for appearances
            List<CardAppearanceBehaviour.Appearance> appear = new List<CardAppearanceBehaviour.Appearance>
            {
                CardAppearanceBehaviour.Appearance.GoldEmission
            };

            // Builds the artwork path by cutting the DLL file name out of Info.Location: for
            // ".../plugins/LogicExpansion.dll" the Replace leaves ".../plugins/", and Path.Combine
            // yields ".../plugins/Artwork/Psychic.png". If the DLL has any other file name,
            // Replace changes nothing, the path points inside the DLL path, and the read throws.
            byte[] data = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Psychic.png"));
            // The 2x2 size is only a starting value; ImageConversion.LoadImage resizes the texture
            // to the dimensions of the decoded PNG.
            Texture2D psy = new Texture2D(2, 2);
            ImageConversion.LoadImage(psy, data);


            // The logo is read and decoded again here rather than shared, so every card method
            // makes its own Texture2D for it.
            byte[] logoTexture = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D logoTex = new Texture2D(2, 2);
            ImageConversion.LoadImage(logoTex, logoTexture);
            // Wraps the logo in a one-element list, which is passed as the last argument of the
            // Add call below.
            List<Texture> tex = new List<Texture>()
            {
                logoTex
            };

            // cardCount is bumped before registering, so it counts calls that reached this point;
            // if Add throws, the count has already risen. The Add call is positional: the card
            // texture follows the run false, false, null, and the logo list comes five nulls
            // later, so inserting or removing one argument shifts every value after it into the
            // wrong slot.
            cardCount++;
            //All of that work and now it gets to be one line!
            APIPlugin.NewCard.Add("Psychic", "Psychic", 0, 2, temple, CardComplexity.Simple, CardTemple.Nature, "An all-seeing psychic", false, 0, 4, 0, null, SpecialStatIcon.None, null, null, null, abilities, null, null, null, null, null, null, false, false, null, psy, null, null, null, null, null, tex);
        }
        /// <summary>
        /// Registers the Alien card with DebuffEnemy and BurnOnDeath, following the same
        /// load-then-register steps as AddPsychic.
        /// </summary>
        private void AddAlien()
        {
            List<CardMetaCategory> temple = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };
            //List for Abilities
            List<Ability> abilities = new List<Ability>
            {
                Ability.DebuffEnemy,
                Ability.BurnOnDeath
            };
            //List for appearances
            List<CardAppearanceBehaviour.Appearance> appear = new List<CardAppearanceBehaviour.Appearance>
            {
                CardAppearanceBehaviour.Appearance.GoldEmission
            };

            // Alien.png is resolved through the same DLL-name replacement, so it must sit in the
            // Artwork folder next to LogicExpansion.dll.
            byte[] data = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Alien.png"));
            Texture2D alien = new Texture2D(2, 2);
            ImageConversion.LoadImage(alien, data);

            byte[] logoTexture = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D logoTex = new Texture2D(2, 2);
            ImageConversion.LoadImage(logoTex, logoTexture);
            List<Texture> tex = new List<Texture>()
            {
                logoTex
            };

            // Compared with Psychic, the integers passed to Add change from 0, 2 to 1, 2 after the
            // names, and from 0, 4, 0 to 1, 0, 0 after the first false flag; those integer
            // positions are where each card's numbers differ.
            cardCount++;
            //All of that work and now it gets to be one line!
            APIPlugin.NewCard.Add("Alien", "Alien", 1, 2, temple, CardComplexity.Simple, CardTemple.Nature, "An extra-terrestrial being", false, 1, 0, 0, null, SpecialStatIcon.None, null, null, null, abilities, null, null, null, null, null, null, false, false, null, alien, null, null, null, null, null, tex);
        }
        /// <summary>
        /// Registers the Cowboy card with Reach and PreventAttack, using Cowboy.png and the shared
        /// logo.
        /// </summary>
        private void AddCowboy()
        {
            List<CardMetaCategory> temple = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };
            //List for Abilities
            List<Ability> abilities = new List<Ability>
            {
                Ability.Reach,
                Ability.PreventAttack
            };
            //List for appearances
            List<CardAppearanceBehaviour.Appearance> appear = new List<CardAppearanceBehaviour.Appearance>
            {
                CardAppearanceBehaviour.Appearance.GoldEmission
            };

            // Reads the whole file into memory at once; a locked or missing Cowboy.png throws here
            // and stops this method before the card is counted.
            byte[] data = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Cowboy.png"));
            Texture2D cow = new Texture2D(2, 2);
            ImageConversion.LoadImage(cow, data);

            byte[] logoTexture = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D logoTex = new Texture2D(2, 2);
            ImageConversion.LoadImage(logoTex, logoTexture);
            List<Texture> tex = new List<Texture>()
            {
                logoTex
            };

            // Cowboy passes 1, 2 after the names and 2, 0, 0 after the first false flag; otherwise
            // the argument list matches Alien's slot for slot.
            cardCount++;
            //All of that work and now it gets to be one line!
            APIPlugin.NewCard.Add("Cowboy", "Cowboy", 1, 2, temple, CardComplexity.Simple, CardTemple.Nature, "A rootin' tootin' cowboy", false, 2, 0, 0, null, SpecialStatIcon.None, null, null, null, abilities, null, null, null, null, null, null, false, false, null, cow, null, null, null, null, null, tex);
        }
        /// <summary>
        /// Registers the Wizard card with Reflect and DeathShield, using Wizard.png and the shared
        /// logo.
        /// </summary>
        private void AddWizard()
        {
            List<CardMetaCategory> temple = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };
            //List for Abilities
            List<Ability> abilities = new List<Ability>
            {
                Ability.Reflect,
                Ability.DeathShield
            };
            //List for appearances
            List<CardAppearanceBehaviour.Appearance> appear = new List<CardAppearanceBehaviour.Appearance>
            {
                CardAppearanceBehaviour.Appearance.GoldEmission
            };

            // Same path derivation as the other cards; only the file name under Artwork differs.
            byte[] data = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Wizard.png"));
            Texture2D wiz = new Texture2D(2, 2);
            ImageConversion.LoadImage(wiz, data);

            byte[] logoTexture = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D logoTex = new Texture2D(2, 2);
            ImageConversion.LoadImage(logoTex, logoTexture);
            List<Texture> tex = new List<Texture>()
            {
                logoTex
            };

            // Wizard passes 2, 3 after the names, the highest pair among these cards except
            // Knight, and 2, 0, 0 after the first false flag.
            cardCount++;
            //All of that work and now it gets to be one line!
            APIPlugin.NewCard.Add("Wizard", "Wizard", 2, 3, temple, CardComplexity.Simple, CardTemple.Nature, "Magnificus! Again? Really? Keep your students with your set!", false, 2, 0, 0, null, SpecialStatIcon.None, null, null, null, abilities, null, null, null, null, null, null, false, false, null, wiz, null, null, null, null, null, tex);
        }
        /// <summary>
        /// Registers the Parrot card with Sniper; unlike the other nine methods, it passes an empty
        /// meta-category list.
        /// </summary>
        private void AddParrot()
        {
            // Empty on purpose in the code as written, so the Parrot carries neither ChoiceNode
            // nor TraderOffer, while every other card here carries both.
            List<CardMetaCategory> temple = new List<CardMetaCategory>
            {
            };
            //List for Abilities
            List<Ability> abilities = new List<Ability>
            {
                Ability.Sniper
            };
            //List for appearances
            List<CardAppearanceBehaviour.Appearance> appear = new List<CardAppearanceBehaviour.Appearance>
            {
                CardAppearanceBehaviour.Appearance.GoldEmission
            };

            // Loads Parrot.png from the same Artwork folder; decoding follows the same LoadImage
            // pattern.
            byte[] data = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Parrot.png"));
            Texture2D par = new Texture2D(2, 2);
            ImageConversion.LoadImage(par, data);

            byte[] logoTexture = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D logoTex = new Texture2D(2, 2);
            ImageConversion.LoadImage(logoTex, logoTexture);
            List<Texture> tex = new List<Texture>()
            {
                logoTex
            };

            // Parrot passes 1, 2 after the names and 1, 0, 0 after the first false flag, the same
            // numbers as Alien and Kidnapper.
            cardCount++;
            //All of that work and now it gets to be one line!
            APIPlugin.NewCard.Add("Parrot", "Parrot", 1, 2, temple, CardComplexity.Simple, CardTemple.Nature, "Squack", false, 1, 0, 0, null, SpecialStatIcon.None, null, null, null, abilities, null, null, null, null, null, null, false, false, null, par, null, null, null, null, null, tex);
        }
        /// <summary>
        /// Registers the Knight card with Deathtouch and is the only method that passes arguments
        /// beyond the logo texture list.
        /// </summary>
        private void AddKnight()
        {
            List<CardMetaCategory> temple = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };
            //List for Abilities
            List<Ability> abilities = new List<Ability>
            {
                Ability.Deathtouch
            };
            //List for appearances
            List<CardAppearanceBehaviour.Appearance> appear = new List<CardAppearanceBehaviour.Appearance>
            {
                CardAppearanceBehaviour.Appearance.GoldEmission
            };

            // Knight.png is loaded the same way; the texture variable name is local only and has
            // no effect on registration.
            byte[] data = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Knight.png"));
            Texture2D kni = new Texture2D(2, 2);
            ImageConversion.LoadImage(kni, data);

            byte[] logoTexture = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D logoTex = new Texture2D(2, 2);
            ImageConversion.LoadImage(logoTex, logoTexture);
            List<Texture> tex = new List<Texture>()
            {
                logoTex
            };

            // Knight passes 3, 3 after the names and 3, 0, 0 after the first false flag. After the
            // logo list it appends null, an APIPlugin.IceCubeIdentifier built from the string
            // "Person" and a null second value, and a final null. The other methods omit these
            // trailing arguments entirely.
            cardCount++;
            //All of that work and now it gets to be one line!
            APIPlugin.NewCard.Add("Knight", "Knight", 3, 3, temple, CardComplexity.Simple, CardTemple.Nature, "A devoted knight", false, 3, 0, 0, null, SpecialStatIcon.None, null, null, null, abilities, null, null, null, null, null, null, false, false, null, kni, null, null, null, null, null, tex, null, new APIPlugin.IceCubeIdentifier("Person", null), null);
        }
        /// <summary>
        /// Registers the Kidnapper card with FreeRangeTotem, using Kidnapper.png and the shared
        /// logo.
        /// </summary>
        private void AddKidnapper()
        {
            List<CardMetaCategory> temple = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };
            //List for Abilities
            List<Ability> abilities = new List<Ability>
            {
                Ability.FreeRangeTotem
            };
            //List for appearances
            List<CardAppearanceBehaviour.Appearance> appear = new List<CardAppearanceBehaviour.Appearance>
            {
                CardAppearanceBehaviour.Appearance.GoldEmission
            };

            // Same load sequence; the file name must match the casing used here on file systems
            // that treat case as significant.
            byte[] data = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Kidnapper.png"));
            Texture2D kid = new Texture2D(2, 2);
            ImageConversion.LoadImage(kid, data);

            byte[] logoTexture = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D logoTex = new Texture2D(2, 2);
            ImageConversion.LoadImage(logoTex, logoTexture);
            List<Texture> tex = new List<Texture>()
            {
                logoTex
            };

            // Kidnapper's numeric arguments match Parrot's (1, 2 and 1, 0, 0); only the name,
            // description, ability and texture differ.
            cardCount++;
            //All of that work and now it gets to be one line!
            APIPlugin.NewCard.Add("Kidnapper", "Kidnapper", 1, 2, temple, CardComplexity.Simple, CardTemple.Nature, "A criminal kidnapper", false, 1, 0, 0, null, SpecialStatIcon.None, null, null, null, abilities, null, null, null, null, null, null, false, false, null, kid, null, null, null, null, null, tex);
        }
        /// <summary>
        /// Registers the Necrowizard card with Brittle and DrawCopy, using Necrowizard.png and the
        /// shared logo.
        /// </summary>
        private void AddNecrowizard()
        {
            List<CardMetaCategory> temple = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };
            //List for Abilities
            List<Ability> abilities = new List<Ability>
            {
                Ability.Brittle,
                Ability.DrawCopy
            };
            //List for appearances
            List<CardAppearanceBehaviour.Appearance> appear = new List<CardAppearanceBehaviour.Appearance>
            {
                CardAppearanceBehaviour.Appearance.GoldEmission
            };

            // Necrowizard.png follows the same Artwork path rule as every other card image here.
            byte[] data = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Necrowizard.png"));
            Texture2D nec = new Texture2D(2, 2);
            ImageConversion.LoadImage(nec, data);

            byte[] logoTexture = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D logoTex = new Texture2D(2, 2);
            ImageConversion.LoadImage(logoTex, logoTexture);
            List<Texture> tex = new List<Texture>()
            {
                logoTex
            };

            // Necrowizard passes 2, 1 after the names and 0, 4, 0 after the first false flag. That
            // puts its number in the middle of the three slots, as with Psychic, rather than in
            // the first slot used by most cards.
            cardCount++;
            //All of that work and now it gets to be one line!
            APIPlugin.NewCard.Add("Necrowizard", "Necrowizard", 2, 1, temple, CardComplexity.Simple, CardTemple.Nature, "GRIMORA AND MAGNIFICUS!? IS THIS SOME KIND OF PRANK?", false, 0, 4, 0, null, SpecialStatIcon.None, null, null, null, abilities, null, null, null, null, null, null, false, false, null, nec, null, null, null, null, null, tex);
        }
        /// <summary>
        /// Registers the Magician card with AllStrike, using Magician.png and the shared logo.
        /// </summary>
        private void AddMagician()
        {
            List<CardMetaCategory> temple = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };
            //List for Abilities
            List<Ability> abilities = new List<Ability>
            {
                Ability.AllStrike
            };
            //List for appearances
            List<CardAppearanceBehaviour.Appearance> appear = new List<CardAppearanceBehaviour.Appearance>
            {
                CardAppearanceBehaviour.Appearance.GoldEmission
            };

            // Loads Magician.png with the same File.ReadAllBytes and LoadImage pair as the other
            // methods.
            byte[] data = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Magician.png"));
            Texture2D mag = new Texture2D(2, 2);
            ImageConversion.LoadImage(mag, data);

            byte[] logoTexture = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D logoTex = new Texture2D(2, 2);
            ImageConversion.LoadImage(logoTex, logoTexture);
            List<Texture> tex = new List<Texture>()
            {
                logoTex
            };

            // Magician passes 2, 2 after the names and 2, 0, 0 after the first false flag.
            cardCount++;
            //All of that work and now it gets to be one line!
            APIPlugin.NewCard.Add("Magician", "Magician", 2, 2, temple, CardComplexity.Simple, CardTemple.Nature, "... Im gonna kill magnificus next time I see him...", false, 2, 0, 0, null, SpecialStatIcon.None, null, null, null, abilities, null, null, null, null, null, null, false, false, null, mag, null, null, null, null, null, tex);
        }
        /// <summary>
        /// Registers the Undead card with CorpseEater and DebuffEnemy, using Undead.png and the
        /// shared logo.
        /// </summary>
        private void AddUndead()
        {
            List<CardMetaCategory> temple = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };
            //List for Abilities
            List<Ability> abilities = new List<Ability>
            {
                Ability.CorpseEater,
                Ability.DebuffEnemy
            };
            //List for appearances
            List<CardAppearanceBehaviour.Appearance> appear = new List<CardAppearanceBehaviour.Appearance>
            {
                CardAppearanceBehaviour.Appearance.GoldEmission
            };

            // Undead.png is read from the same Artwork folder; as elsewhere, a failed read leaves
            // cardCount unchanged.
            byte[] data = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Undead.png"));
            Texture2D und = new Texture2D(2, 2);
            ImageConversion.LoadImage(und, data);

            byte[] logoTexture = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D logoTex = new Texture2D(2, 2);
            ImageConversion.LoadImage(logoTex, logoTexture);
            List<Texture> tex = new List<Texture>()
            {
                logoTex
            };

            // Undead passes 1, 2 after the names and 0, 2, 0 after the first false flag. Like
            // Psychic and Necrowizard, it uses the middle slot of the three rather than the first.
            cardCount++;
            //All of that work and now it gets to be one line!
            APIPlugin.NewCard.Add("Undead", "Undead", 1, 2, temple, CardComplexity.Simple, CardTemple.Nature, "Hmm, I guess I can use this...", false, 0, 2, 0, null, SpecialStatIcon.None, null, null, null, abilities, null, null, null, null, null, null, false, false, null, und, null, null, null, null, null, tex);
        }
    }
}

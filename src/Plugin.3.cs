/*
 * Registers ten custom cards through APIPlugin.NewCard, one private method per card, all built on
 * the same template. Each method fills a category list and an ability list, reads its own card
 * image and a shared logo image from an Artwork folder beside the plugin assembly, increments the
 * shared cardCount field, and passes everything to NewCard.Add by position. The methods share only
 * cardCount and the plugin's Info. Each method reads its files before it changes cardCount, so a
 * missing image throws before the count moves. The Host card's TailIdentifier names "Parasite",
 * the same first string that AddParasite registers.
 */
using BepInEx;
using DiskCardGame;
using System;
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using APIPlugin;

namespace CardLoaderMod
{
    public partial class Plugin : BaseUnityPlugin
    {
        /// <summary>
        /// Registers RockEater with an empty ability list. AddFighter is the other card here with
        /// no abilities; every other method adds one or two.
        /// </summary>
        private void AddRockEater()
        {
            // Every card in this file except Parasite gets categories 0 and 1. AddParasite leaves
            // its list empty.
            List<CardMetaCategory> list = new List<CardMetaCategory>();
            list.Add((CardMetaCategory)0); //Regular card
            list.Add((CardMetaCategory)1); //Trader card

            List<Ability> abilities = new List<Ability>();
            List<CardAppearanceBehaviour.Appearance> list3 = new List<CardAppearanceBehaviour.Appearance>();
            list3.Add((CardAppearanceBehaviour.Appearance)7);

            // Removing "LogicExpansion.dll" from the assembly's full path leaves its folder:
            // ".../plugins/LogicExpansion.dll" becomes ".../plugins/", and combining that with
            // "Artwork/RockEater.png" gives ".../plugins/Artwork/RockEater.png". If the assembly
            // file has any other name, Replace finds nothing and the image path ends up under the
            // dll path itself, so ReadAllBytes throws. A missing image file also throws here and
            // stops the method.
            byte[] FileData = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/RockEater.png"));
            // The 2x2 size is only a starting size. Unity's LoadImage resizes the texture to the
            // dimensions of the decoded image.
            Texture2D CardArt = new Texture2D(2, 2);
            ImageConversion.LoadImage(CardArt, FileData);
            // The logo is read from disk again on every call, so each card receives its own
            // Texture2D instance made from the same file.
            byte[] FileData2 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D LogoArt = new Texture2D(2, 2);
            ImageConversion.LoadImage(LogoArt, FileData2);
            // The logo is wrapped in a list because the last argument position of NewCard.Add
            // takes a List<Texture>. A single texture is not passed there.
            List<Texture> LogoArtList = new List<Texture>();
            LogoArtList.Add(LogoArt);

            // The increment comes after every file read, so a failed read leaves cardCount
            // unchanged. If NewCard.Add throws, the count has already gone up by one.
            cardCount++;
            // All 34 arguments are positional and most are null or zero. Inserting or dropping one
            // shifts every later value into a different parameter without any visible sign in this
            // call. The same first string is repeated as the second argument here.
            APIPlugin.NewCard.Add(
                "RockEater",
                "RockEater",
                2,
                3,
                list,
                (CardComplexity)1,
                (CardTemple)0,
                "Wow... Just... Wow...",
                false,
                2,
                0,
                0,
                null,
                0,
                null,
                null,
                null,
                abilities,
                null,
                null,
                null,
                null,
                null,
                null,
                false,
                false,
                null,
                CardArt,
                null,
                null,
                null,
                null,
                null,
                LogoArtList
                );
        }

        /// <summary>
        /// Follows the AddRockEater template. Apart from its name, description and the third
        /// numeric argument (1 instead of 2), the only difference is one ability.
        /// </summary>
        private void AddPyromaniac()
        {
            List<CardMetaCategory> list = new List<CardMetaCategory>();
            list.Add((CardMetaCategory)0); //Regular card
            list.Add((CardMetaCategory)1); //Trader card

            List<Ability> abilities = new List<Ability>();
            // The ability is a cast integer, so its meaning depends entirely on the order of the
            // game's Ability enum.
            abilities.Add((Ability)25);
            List<CardAppearanceBehaviour.Appearance> list3 = new List<CardAppearanceBehaviour.Appearance>();
            list3.Add((CardAppearanceBehaviour.Appearance)7);

            // Load Art
            byte[] FileData = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Pyromaniac.png"));
            // As in every method here, the card image and the logo get separate textures. The card
            // image goes in the CardArt position and the logo only in the trailing list.
            Texture2D CardArt = new Texture2D(2, 2);
            ImageConversion.LoadImage(CardArt, FileData);
            byte[] FileData2 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D LogoArt = new Texture2D(2, 2);
            ImageConversion.LoadImage(LogoArt, FileData2);
            List<Texture> LogoArtList = new List<Texture>();
            LogoArtList.Add(LogoArt);

            // Each of the ten methods adds exactly one to cardCount. Calling all of them once
            // raises it by ten, and calling one twice counts that card twice.
            cardCount++;
            APIPlugin.NewCard.Add(
                "Pyromaniac",
                "Pyromaniac",
                1,
                3,
                list,
                (CardComplexity)1,
                (CardTemple)0,
                "A raving mad pyromaniac",
                false,
                2,
                0,
                0,
                null,
                0,
                null,
                null,
                null,
                abilities,
                null,
                null,
                null,
                null,
                null,
                null,
                false,
                false,
                null,
                CardArt,
                null,
                null,
                null,
                null,
                null,
                LogoArtList
                );
        }
        
        /// <summary>
        /// Viking reverses the template's usual third and fourth numbers, passing 3 and 1 where
        /// RockEater passes 2 and 3. The rest of the call matches AddPyromaniac except the name,
        /// description and one ability.
        /// </summary>
        private void AddViking()
        {
            List<CardMetaCategory> list = new List<CardMetaCategory>();
            list.Add((CardMetaCategory)0); //Regular card
            list.Add((CardMetaCategory)1); //Trader card

            List<Ability> abilities = new List<Ability>();
            // This is a single raw ability value, like Pyromaniac's. Its effect comes from the
            // game's enum, not from anything in this file.
            abilities.Add((Ability)30);
            List<CardAppearanceBehaviour.Appearance> list3 = new List<CardAppearanceBehaviour.Appearance>();
            list3.Add((CardAppearanceBehaviour.Appearance)7);

            // Load Art
            byte[] FileData = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Viking.png"));
            Texture2D CardArt = new Texture2D(2, 2);
            ImageConversion.LoadImage(CardArt, FileData);
            byte[] FileData2 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D LogoArt = new Texture2D(2, 2);
            ImageConversion.LoadImage(LogoArt, FileData2);
            List<Texture> LogoArtList = new List<Texture>();
            LogoArtList.Add(LogoArt);

            // The counter is bumped only after both images loaded, so cardCount never counts a
            // card whose files were missing.
            cardCount++;
            APIPlugin.NewCard.Add(
                "Viking",
                "Viking",
                3,
                1,
                list,
                (CardComplexity)1,
                (CardTemple)0,
                "A brave viking",
                false,
                2,
                0,
                0,
                null,
                0,
                null,
                null,
                null,
                abilities,
                null,
                null,
                null,
                null,
                null,
                null,
                false,
                false,
                null,
                CardArt,
                null,
                null,
                null,
                null,
                null,
                LogoArtList
    );
        }

        /// <summary>
        /// Soul differs from the earlier cards in the tenth and eleventh arguments: it passes 0 and
        /// 2, where RockEater, Pyromaniac and Viking pass 2 and 0. AddBeekeeper uses the same
        /// 0-then-nonzero pattern with 4.
        /// </summary>
        private void AddSoul()
        {
            List<CardMetaCategory> list = new List<CardMetaCategory>();
            list.Add((CardMetaCategory)0); //Regular card
            list.Add((CardMetaCategory)1); //Trader card

            List<Ability> abilities = new List<Ability>();
            // This is one ability, a raw enum cast like the others.
            abilities.Add((Ability)13);
            List<CardAppearanceBehaviour.Appearance> list3 = new List<CardAppearanceBehaviour.Appearance>();
            list3.Add((CardAppearanceBehaviour.Appearance)7);

            // Like every card file here, the name "Soul.png" is resolved relative to the assembly
            // folder. It must sit inside the Artwork subfolder there.
            byte[] FileData = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Soul.png"));
            Texture2D CardArt = new Texture2D(2, 2);
            ImageConversion.LoadImage(CardArt, FileData);
            byte[] FileData2 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D LogoArt = new Texture2D(2, 2);
            ImageConversion.LoadImage(LogoArt, FileData2);
            List<Texture> LogoArtList = new List<Texture>();
            LogoArtList.Add(LogoArt);

            // The count changes only after Soul.png and LogicLogo.png have both been read.
            cardCount++;
            APIPlugin.NewCard.Add(
                "Soul",
                "Soul",
                1,
                1,
                list,
                (CardComplexity)1,
                (CardTemple)0,
                "A soul without a home",
                false,
                0,
                2,
                0,
                null,
                0,
                null,
                null,
                null,
                abilities,
                null,
                null,
                null,
                null,
                null,
                null,
                false,
                false,
                null,
                CardArt,
                null,
                null,
                null,
                null,
                null,
                LogoArtList
    );
        }

        /// <summary>
        /// Robot is the first card here with two abilities. They go into the list in the order
        /// written, 52 then 23, and the list is passed unchanged to NewCard.Add.
        /// </summary>
        private void AddRobot()
        {
            List<CardMetaCategory> list = new List<CardMetaCategory>();
            list.Add((CardMetaCategory)0); //Regular card
            list.Add((CardMetaCategory)1); //Trader card

            List<Ability> abilities = new List<Ability>();
            // Ability 23 also appears in AddBeekeeper, so the two cards share that ability value.
            abilities.Add((Ability)52);
            abilities.Add((Ability)23);
            List<CardAppearanceBehaviour.Appearance> list3 = new List<CardAppearanceBehaviour.Appearance>();
            list3.Add((CardAppearanceBehaviour.Appearance)7);

            // If Robot.png cannot be read, the method throws before cardCount is incremented or
            // any card is added.
            byte[] FileData = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Robot.png"));
            Texture2D CardArt = new Texture2D(2, 2);
            ImageConversion.LoadImage(CardArt, FileData);
            byte[] FileData2 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D LogoArt = new Texture2D(2, 2);
            ImageConversion.LoadImage(LogoArt, FileData2);
            List<Texture> LogoArtList = new List<Texture>();
            LogoArtList.Add(LogoArt);

            // The tenth argument for Robot is 1, while most other cards here pass 2 or 0 there,
            // and Glitch passes 3.
            cardCount++;
            APIPlugin.NewCard.Add(
                "Robot",
                "Robot",
                2,
                1,
                list,
                (CardComplexity)1,
                (CardTemple)0,
                "A mechanical robot",
                false,
                1,
                0,
                0,
                null,
                0,
                null,
                null,
                null,
                abilities,
                null,
                null,
                null,
                null,
                null,
                null,
                false,
                false,
                null,
                CardArt,
                null,
                null,
                null,
                null,
                null,
                LogoArtList
    );
        }

        /// <summary>
        /// Fighter copies RockEater's ability setup: its ability list stays empty. Its third and
        /// fourth numbers are 1 and 3, matching Pyromaniac but without Pyromaniac's ability.
        /// </summary>
        private void AddFighter()
        {
            List<CardMetaCategory> list = new List<CardMetaCategory>();
            list.Add((CardMetaCategory)0); //Regular card
            list.Add((CardMetaCategory)1); //Trader card

            // An empty list, rather than null, is passed in the abilities position, the same as in
            // AddRockEater.
            List<Ability> abilities = new List<Ability>();
            List<CardAppearanceBehaviour.Appearance> list3 = new List<CardAppearanceBehaviour.Appearance>();
            list3.Add((CardAppearanceBehaviour.Appearance)7);

            byte[] FileData = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Fighter.png"));
            Texture2D CardArt = new Texture2D(2, 2);
            ImageConversion.LoadImage(CardArt, FileData);
            byte[] FileData2 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D LogoArt = new Texture2D(2, 2);
            ImageConversion.LoadImage(LogoArt, FileData2);
            List<Texture> LogoArtList = new List<Texture>();
            LogoArtList.Add(LogoArt);

            // The increment comes after all file reads, as in the other methods.
            cardCount++;
            APIPlugin.NewCard.Add(
                "Fighter",
                "Fighter",
                1,
                3,
                list,
                (CardComplexity)1,
                (CardTemple)0,
                "A hard hitting fighter",
                false,
                2,
                0,
                0,
                null,
                0,
                null,
                null,
                null,
                abilities,
                null,
                null,
                null,
                null,
                null,
                null,
                false,
                false,
                null,
                CardArt,
                null,
                null,
                null,
                null,
                null,
                LogoArtList
    );
        }
        
        /// <summary>
        /// Host is the only card in this file whose call passes more than 34 arguments. It appends
        /// an EvolveIdentifier and a TailIdentifier after LogoArtList, for 37 in total.
        /// </summary>
        private void AddHost()
        {
            List<CardMetaCategory> list = new List<CardMetaCategory>();
            list.Add((CardMetaCategory)0); //Regular card
            list.Add((CardMetaCategory)1); //Trader card

            List<Ability> abilities = new List<Ability>();
            // Host carries two raw ability values, added in the order 10 then 5.
            abilities.Add((Ability)10);
            abilities.Add((Ability)5);
            List<CardAppearanceBehaviour.Appearance> list3 = new List<CardAppearanceBehaviour.Appearance>();
            list3.Add((CardAppearanceBehaviour.Appearance)7);

            byte[] FileData = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Host.png"));
            Texture2D CardArt = new Texture2D(2, 2);
            ImageConversion.LoadImage(CardArt, FileData);
            byte[] FileData2 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D LogoArt = new Texture2D(2, 2);
            ImageConversion.LoadImage(LogoArt, FileData2);
            List<Texture> LogoArtList = new List<Texture>();
            LogoArtList.Add(LogoArt);

            // The count is raised before NewCard.Add, as in the other methods, so the count
            // already includes Host even if building the identifiers or adding the card fails.
            cardCount++;
            // The TailIdentifier takes the string "Parasite", the first argument that AddParasite
            // passes to NewCard.Add. The EvolveIdentifier's first argument is "ParasiteMonster", a
            // name that none of the NewCard.Add calls in this file register.
            APIPlugin.NewCard.Add(
                "Host",
                "Host",
                2,
                1,
                list,
                (CardComplexity)1,
                (CardTemple)0,
                "A pestered host with a deadly parasite",
                false,
                2,
                0,
                0,
                null,
                0,
                null,
                null,
                null,
                abilities,
                null,
                null,
                null,
                null,
                null,
                null,
                false,
                false,
                null,
                CardArt,
                null,
                null,
                null,
                null,
                null,
                LogoArtList,
                new EvolveIdentifier("ParasiteMonster", 2, null),
                null,
                new TailIdentifier("Parasite", null, null)
                );
        }
        
        /// <summary>
        /// Beekeeper has the highest fourth number in this file (4). Like Soul, it puts 0 in the
        /// tenth position and a nonzero value, here 4, in the eleventh.
        /// </summary>
        private void AddBeekeeper()
        {
            List<CardMetaCategory> list = new List<CardMetaCategory>();
            list.Add((CardMetaCategory)0); //Regular card
            list.Add((CardMetaCategory)1); //Trader card

            List<Ability> abilities = new List<Ability>();
            // Two raw abilities are added, 23 and then 2. Value 23 is shared with Robot.
            abilities.Add((Ability)23);
            abilities.Add((Ability)2);
            List<CardAppearanceBehaviour.Appearance> list3 = new List<CardAppearanceBehaviour.Appearance>();
            list3.Add((CardAppearanceBehaviour.Appearance)7);

            // Each card image is read once per call. Only the card's own file name changes between
            // methods; the folder and logo path stay the same.
            byte[] FileData = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Beekeeper.png"));
            Texture2D CardArt = new Texture2D(2, 2);
            ImageConversion.LoadImage(CardArt, FileData);
            byte[] FileData2 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D LogoArt = new Texture2D(2, 2);
            ImageConversion.LoadImage(LogoArt, FileData2);
            List<Texture> LogoArtList = new List<Texture>();
            LogoArtList.Add(LogoArt);

            // The increment happens only after both Beekeeper.png and LogicLogo.png have been
            // read.
            cardCount++;
            APIPlugin.NewCard.Add(
                "Beekeeper",
                "Beekeeper",
                1,
                4,
                list,
                (CardComplexity)1,
                (CardTemple)0,
                "An entrepid beekeeper",
                false,
                0,
                4,
                0,
                null,
                0,
                null,
                null,
                null,
                abilities,
                null,
                null,
                null,
                null,
                null,
                null,
                false,
                false,
                null,
                CardArt,
                null,
                null,
                null,
                null,
                null,
                LogoArtList
                );
        }
        
        /// <summary>
        /// Glitch is the only card here whose first two string arguments differ: "Glitch" and
        /// "Gl1tc4". Its image file is named after the first string, not the second.
        /// </summary>
        private void AddGlitch()
        {
            List<CardMetaCategory> list = new List<CardMetaCategory>();
            list.Add((CardMetaCategory)0); //Regular card
            list.Add((CardMetaCategory)1); //Trader card

            List<Ability> abilities = new List<Ability>();
            // Two raw ability values are added, in the order 31 then 14.
            abilities.Add((Ability)31);
            abilities.Add((Ability)14);
            List<CardAppearanceBehaviour.Appearance> list3 = new List<CardAppearanceBehaviour.Appearance>();
            list3.Add((CardAppearanceBehaviour.Appearance)7);

            // The file name follows the first string, "Glitch", so renaming the image to match the
            // second string would make this read throw.
            byte[] FileData = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Glitch.png"));
            Texture2D CardArt = new Texture2D(2, 2);
            ImageConversion.LoadImage(CardArt, FileData);
            byte[] FileData2 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D LogoArt = new Texture2D(2, 2);
            ImageConversion.LoadImage(LogoArt, FileData2);
            List<Texture> LogoArtList = new List<Texture>();
            LogoArtList.Add(LogoArt);

            // Glitch is counted once here, like every other card.
            cardCount++;
            // Glitch has the largest third number in the file (4) and the only 3 in the tenth
            // position.
            APIPlugin.NewCard.Add(
                "Glitch",
                "Gl1tc4",
                4,
                1,
                list,
                (CardComplexity)1,
                (CardTemple)0,
                "A misprint?",
                false,
                3,
                0,
                0,
                null,
                0,
                null,
                null,
                null,
                abilities,
                null,
                null,
                null,
                null,
                null,
                null,
                false,
                false,
                null,
                CardArt,
                null,
                null,
                null,
                null,
                null,
                LogoArtList
                );
        }

        /// <summary>
        /// Parasite is the only card registered here without meta categories. Its third number is
        /// 0, and it has zeros in the tenth through twelfth positions, where every other card has
        /// at least one nonzero value.
        /// </summary>
        private void AddParasite()
        {
            // The list is passed empty, not null, so NewCard.Add receives a list with no
            // categories instead of the 0 and 1 pair used by the other cards.
            List<CardMetaCategory> list = new List<CardMetaCategory>();

            List<Ability> abilities = new List<Ability>();
            // Two raw ability values are added, 15 then 4.
            abilities.Add((Ability)15);
            abilities.Add((Ability)4);
            List<CardAppearanceBehaviour.Appearance> list3 = new List<CardAppearanceBehaviour.Appearance>();
            list3.Add((CardAppearanceBehaviour.Appearance)7);

            // Parasite.png is read from the same Artwork folder beside the assembly as the other
            // card images.
            byte[] FileData = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Parasite.png"));
            Texture2D CardArt = new Texture2D(2, 2);
            ImageConversion.LoadImage(CardArt, FileData);
            byte[] FileData2 = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D LogoArt = new Texture2D(2, 2);
            ImageConversion.LoadImage(LogoArt, FileData2);
            List<Texture> LogoArtList = new List<Texture>();
            LogoArtList.Add(LogoArt);

            // The increment happens after both images load, as in every other method.
            cardCount++;
            // The first argument "Parasite" is the same string that AddHost's TailIdentifier
            // passes. Changing either string breaks that match.
            APIPlugin.NewCard.Add(
                "Parasite",
                "Parasite",
                0,
                1,
                list,
                (CardComplexity)1,
                (CardTemple)0,
                "A pestering parasite",
                false,
                0,
                0,
                0,
                null,
                0,
                null,
                null,
                null,
                abilities,
                null,
                null,
                null,
                null,
                null,
                null,
                false,
                false,
                null,
                CardArt,
                null,
                null,
                null,
                null,
                null,
                LogoArtList
                );
        }
    }
}

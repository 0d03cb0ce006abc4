/*
 * Registers custom Inscryption cards through the API plugin, grouped into eight packs that each
 * have an on/off switch in the BepInEx config. On Awake the plugin first runs three ability setup
 * calls, then reads each pack flag and, for each enabled pack, calls one method per card. Each
 * card method shown here builds its meta categories, ability list, portrait and logo decal from
 * PNG files beside the plugin DLL. It then increments the shared cardCount and passes everything
 * to NewCard.Add. The closing log line reports cardCount, so the total covers only the card
 * methods that actually ran.
 */
using System;
using System.Collections.Generic;
using HarmonyLib;
using BepInEx;
using UnityEngine;
using DiskCardGame;
using System.IO;
using APIPlugin;
using Pixelplacement;
using Sirenix.Utilities;
using BepInEx.Configuration;


namespace CardLoaderMod
{
    [BepInPlugin(PluginGuid, PluginName, PluginVersion)]
    [BepInDependency("cyantist.inscryption.api", BepInDependency.DependencyFlags.HardDependency)]
    public partial class Plugin : BaseUnityPlugin
    {
        /// <summary>
        /// BepInEx identifies the plugin by this GUID and names its config file after it. Changing
        /// it makes the game treat the mod as a new plugin with a fresh config file.
        /// </summary>
        private const string PluginGuid = "modauthor.inscryption.logicexpansion";
        /// <summary>
        /// The name is also the config section for every pack toggle. Renaming it moves the toggles
        /// to a new section, where they start again at their defaults.
        /// </summary>
        private const string PluginName = "Logic Card Expansion";
        private const string PluginVersion = "1.0.0.0";

        /// <summary>
        /// Every read calls Config.Bind again. BepInEx hands back the existing entry when the
        /// section and key are already bound, so the getter returns the current file value. The
        /// first bind writes the key with a default of true if the file lacks it. All eight pack
        /// properties follow this pattern.
        /// </summary>
        public bool Default
        {
            get => Config.Bind(PluginName, "Default", true, new ConfigDescription("Enables the Default card pack.")).Value;
        }

        public bool Army
        {
            get => Config.Bind(PluginName, "Army", true, new ConfigDescription("Enables the Army card pack.")).Value;
        }

        public bool Fantasy
        {
            get => Config.Bind(PluginName, "Fantasy", true, new ConfigDescription("Enables the Fantasy card pack.")).Value;
        }

        public bool Medieval
        {
            get => Config.Bind(PluginName, "Medieval", true, new ConfigDescription("Enables the Medeival card pack.")).Value;
        }

        public bool Primitive
        {
            get => Config.Bind(PluginName, "Primitive", true, new ConfigDescription("Enables the Primitive card pack.")).Value;
        }

        public bool SciFi
        {
            get => Config.Bind(PluginName, "SciFi", true, new ConfigDescription("Enables the SciFi card pack.")).Value;
        }

        public bool WildWest
        {
            get => Config.Bind(PluginName, "WildWest", true, new ConfigDescription("Enables the Wild West card pack.")).Value;
        }

        public bool Diseased
        {
            get => Config.Bind(PluginName, "Diseased", true, new ConfigDescription("Enables the Diseased card pack.")).Value;
        }

        /// <summary>
        /// Runs once when BepInEx loads the plugin component. The order is fixed: abilities first,
        /// then the pack blocks, then the count log that sums what the pack blocks registered.
        /// </summary>
        private void Awake()
        {
            Logger.LogInfo($"Loaded {PluginName}!");

            //Abilities

            CreateEraser();
            // The ability setup runs before any pack block. Card methods such as AddArtist read
            // Eraser.ability, and anything it depends on is set up before the SciFi block reaches
            // them.
            CreateBone();
            CreateProgram();

            
            Plugin EnabledPacks = new Plugin();
            
            //Packs

            if (EnabledPacks.Default == true)
            {
                // Each pack block only checks its own flag. A disabled pack logs "Off" and
                // registers none of its cards. Any mix of packs is allowed, including all off, in
                // which case no card methods run.
                Logger.LogInfo($"Default On");
                AddSurvivor(); 
                AddTraveler(); 
                AddDecoy(); 
                AddEscapee();
                AddThief();
                AddPerson();
                AddHunter();
                AddExplorer();
                AddDeranged();
                AddKidnapper();
                AddLumberjack();
                AddBeekeeper();
                AddFisherMan();
                AddPyromaniac();
                AddPilgrim();
                // Child, Tent and Orphan lack the Add prefix but are card methods like the others;
                // the pack calls them in the same way.
                Child();
                Tent();
                Orphan();
            }
            else
            {
                Logger.LogInfo($"Default Off");
            }
            if (EnabledPacks.Army == true)
            {
                Logger.LogInfo($"Army On");
                AddNinja();
                AddPirate();
                AddParrot();
                AddSamurai();
                AddShogun();
                AddSoldier();
                AddViking();
                AddComrade();
            }
            else
            {
                Logger.LogInfo($"Army Off");
            }
            if (EnabledPacks.Fantasy == true)
            { 
                Logger.LogInfo($"Fantasy On");
                AddBoneWorshipper();
                AddBezerker();
                AddCleric();
                AddMagician();
                AddNecrowizard();
                AddPsychic();
                AddShaman();
                AddSoul();
                AddSpirit();
                AddSummoned();
                AddSummoner();
                AddWitch();
                AddWizard();
            }
            else
            {
                Logger.LogInfo($"Fantasy Off");
            }
            if (EnabledPacks.Medieval == true) 
            { 
                Logger.LogInfo($"Medieval On");
                AddArcher();
                AddBandit();
                AddBarbarian();
                AddDuelist();
                AddGiant();
                AddJester();
                AddKnight();
                AddNative();
                AddSlayer();
            }
            else
            {
                Logger.LogInfo($"Medieval Off");
            }
            if (EnabledPacks.Primitive == true)
            { 
                Logger.LogInfo($"Primitive On");
                AddCaveman();
                AddAngryCaveman();
                AddNeanderthal();
                AddRockEater();
                AddGronk();
            }
            else
            {
                Logger.LogInfo($"Primitive Off");
            }
            if (EnabledPacks.SciFi == true) 
            { 
                Logger.LogInfo($"SciFi On");
                AddAlien();
                AddProgram();
                AddEngineer();
                AddExperiment();
                AddGlitch(); 
                AddIncognito(); 
                AddLenord();
                AddRobot();
                AddTimeTraveler();
                // AddArtist and AddProgrammer give their cards only the GBCPack category, so,
                // unlike the other cards shown, they are not offered at choice nodes or by the
                // trader.
                AddArtist();
                AddProgrammer();
            }
            else
            {
                Logger.LogInfo($"SciFi Off");
            }
            if (EnabledPacks.WildWest == true)
            { 
                Logger.LogInfo($"Wild West On");
                AddCowboy();
                AddMiner();
            }
            else
            {
                Logger.LogInfo($"Wild West Off");
            }
            if (EnabledPacks.Diseased == true) 
            {
                Logger.LogInfo($"Diseased On");
                AddInfected();
                AddUndead();
                AddHost();
                AddParasite();
                AddParasiteMonster();
                AddCorpse();
            }
            else
            {
                Logger.LogInfo($"Diseased Off");
            }

            // cardCount is not reset here. It holds the sum of the increments made by the card
            // methods that ran. For example, Child, Tent and Orphan each add 1 when the Default
            // pack is on.
            Logger.LogInfo($"Loaded in {cardCount} cards");
        }

        /// <summary>
        /// Template for the card methods below. It builds the categories, abilities, portrait and
        /// decal, counts the card, then registers it with NewCard.Add. Each later method changes
        /// only the artwork file, stats, cost, abilities and text.
        /// </summary>
        private void AddSurvivor()
        {
            // ChoiceNode and TraderOffer make the card appear in card choice events and in the
            // trader's stock.
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };

            List<Ability> abilities = new List<Ability>();
            // DrawRandomCardOnDeath is a built-in sigil, so no custom ability setup is needed for
            // it.
            abilities.Add(Ability.DrawRandomCardOnDeath);

            List<CardAppearanceBehaviour.Appearance> appearances = new List<CardAppearanceBehaviour.Appearance>();
            appearances.Add(CardAppearanceBehaviour.Appearance.FreeWell);
            
            // Info.Location is the full path of the plugin DLL. Removing "LogicExpansion.dll"
            // leaves its folder, and Path.Combine adds the artwork subpath. For example,
            // ".../plugins/LogicExpansion.dll" becomes ".../plugins/Artwork/Survivor.png". The
            // assembly file must keep that exact name. ReadAllBytes throws if the PNG is missing,
            // which ends Awake before any later card is registered.
            byte[] file = System.IO.File.ReadAllBytes(Path.Combine(this.Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Survivor.png"));
            // The 2x2 size is only a starting size. LoadImage replaces the texture's size and
            // pixels with those of the decoded PNG, and it returns false without changing the
            // texture if the bytes cannot be decoded.
            Texture2D art = new Texture2D(2,2);
            art.LoadImage(file);

            //Remove this if using own card backing
            byte[] file2 = System.IO.File.ReadAllBytes(Path.Combine(this.Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            // The logo is read and decoded again in every card method, so each card gets its own
            // Texture2D of the same image.
            Texture2D logo = new Texture2D(2,2);
            logo.LoadImage(file2);

            // The logo goes in as the card's decal list, so it is drawn over the card rather than
            // used as the portrait.
            List<Texture> emissions = new List<Texture>();
            emissions.Add(logo);

            // The count goes up before NewCard.Add is called, so the card is counted even if
            // registration then throws.
            cardCount += 1;
            // The first argument is the internal card name and the second the display name. The
            // two numbers are base attack then health, here 2 attack and 1 health. Only one cost
            // is given, here 2 blood, so the other cost types keep their defaults.
            NewCard.Add("Survivor", "Survivor", 2, 1, metaCategories, CardComplexity.Simple, CardTemple.Nature, "A starving survivor", bloodCost: 2, abilities: abilities, defaultTex: art, decals: emissions);
        }
        
        private void AddComrade()
        {
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };

            List<Ability> abilities = new List<Ability>();
            abilities.Add(Ability.ExplodeOnDeath);
            // Comrade has two built-in sigils, and both go on the same card in list order.
            abilities.Add(Ability.IceCube);

            List<CardAppearanceBehaviour.Appearance> appearances = new List<CardAppearanceBehaviour.Appearance>();
            appearances.Add(CardAppearanceBehaviour.Appearance.FreeWell);
            
            byte[] file = System.IO.File.ReadAllBytes(Path.Combine(this.Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Comrade.png"));
            Texture2D art = new Texture2D(2,2);
            art.LoadImage(file);

            //Remove this if using own card backing
            byte[] file2 = System.IO.File.ReadAllBytes(Path.Combine(this.Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D logo = new Texture2D(2,2);
            logo.LoadImage(file2);

            List<Texture> emissions = new List<Texture>();
            emissions.Add(logo);

            cardCount += 1;
            // Comrade costs 5 bones instead of blood. It has 2 attack and 4 health.
            NewCard.Add("Comrade", "Comrade", 2, 4, metaCategories, CardComplexity.Simple, CardTemple.Nature, "OUR drunken slav, he doesn't like soldier...", bonesCost: 5, abilities: abilities, defaultTex: art, decals: emissions);
        }

        private void AddArtist()
        {
            // GBCPack is the only category, which limits where this card is offered compared with
            // the ChoiceNode and TraderOffer cards.
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
            {
                CardMetaCategory.GBCPack
            };

            List<Ability> abilities = new List<Ability>();
            // Eraser.ability is read when this method runs, so this call must come after the
            // ability setup at the start of Awake.
            abilities.Add(Eraser.ability);

            List<CardAppearanceBehaviour.Appearance> appearances = new List<CardAppearanceBehaviour.Appearance>();
            // The PixelPortrait appearance goes to NewCard.Add through appearanceBehaviour.
            appearances.Add(CardAppearanceBehaviour.Appearance.PixelPortrait);
            
            byte[] file = System.IO.File.ReadAllBytes(Path.Combine(this.Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Artist.png"));
            Texture2D art = new Texture2D(2,2);
            art.LoadImage(file);

            //Remove this if using own card backing
            byte[] file2 = System.IO.File.ReadAllBytes(Path.Combine(this.Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D logo = new Texture2D(2,2);
            logo.LoadImage(file2);

            List<Texture> emissions = new List<Texture>();
            emissions.Add(logo);

            cardCount += 1;
            // 1 attack, 2 health, 2 blood, with the custom Eraser sigil and the pixel portrait
            // appearance.
            NewCard.Add("Artist", "Artist", 1, 2, metaCategories, CardComplexity.Simple, CardTemple.Nature, "A visionary artist", bloodCost: 2, abilities: abilities, appearanceBehaviour: appearances, defaultTex: art, decals: emissions);
        }

        private void AddProgrammer()
        {
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
            {
                CardMetaCategory.GBCPack
            };

            List<Ability> abilities = new List<Ability>();
            abilities.Add(Ability.DrawRandomCardOnDeath);
            // Two sigils: the card draws a random card when it dies and also carries the null
            // conduit sigil.
            abilities.Add(Ability.ConduitNull);

            List<CardAppearanceBehaviour.Appearance> appearances = new List<CardAppearanceBehaviour.Appearance>();
            appearances.Add(CardAppearanceBehaviour.Appearance.PixelPortrait);
            
            byte[] file = System.IO.File.ReadAllBytes(Path.Combine(this.Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Programmer.png"));
            Texture2D art = new Texture2D(2,2);
            art.LoadImage(file);

            //Remove this if using own card backing
            byte[] file2 = System.IO.File.ReadAllBytes(Path.Combine(this.Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D logo = new Texture2D(2,2);
            logo.LoadImage(file2);

            List<Texture> emissions = new List<Texture>();
            emissions.Add(logo);

            cardCount += 1;
            // 4 attack and 1 health for a high cost of 3 blood. Like Artist, it gets the pixel
            // portrait appearance.
            NewCard.Add("Programmer", "Programmer", 4, 1, metaCategories, CardComplexity.Simple, CardTemple.Nature, "The programmer, canadian, mentally unhinged", bloodCost: 3, abilities: abilities, appearanceBehaviour: appearances, defaultTex: art, decals: emissions);
        }

        private void AddGronk()
        {
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };

            // The empty list registers Gronk with no sigils. An empty list is passed rather than
            // null.
            List<Ability> abilities = new List<Ability>();

            List<CardAppearanceBehaviour.Appearance> appearances = new List<CardAppearanceBehaviour.Appearance>();
            appearances.Add(CardAppearanceBehaviour.Appearance.FreeWell);
            
            byte[] file = System.IO.File.ReadAllBytes(Path.Combine(this.Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Gronk.png"));
            Texture2D art = new Texture2D(2,2);
            art.LoadImage(file);

            //Remove this if using own card backing
            byte[] file2 = System.IO.File.ReadAllBytes(Path.Combine(this.Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D logo = new Texture2D(2,2);
            logo.LoadImage(file2);

            List<Texture> emissions = new List<Texture>();
            emissions.Add(logo);

            cardCount += 1;
            // 2 attack, 1 health, 1 blood.
            NewCard.Add("Gronk", "Gronk", 2, 1, metaCategories, CardComplexity.Simple, CardTemple.Nature, "Gronk, Lenord's great great great great great great grandfather...", bloodCost: 1, abilities: abilities, defaultTex: art, decals: emissions);
        }

        private void AddParasiteMonster()
        {
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };

            List<Ability> abilities = new List<Ability>();
            // Burrower is the card's only sigil.
            abilities.Add(Ability.Burrower);

            List<CardAppearanceBehaviour.Appearance> appearances = new List<CardAppearanceBehaviour.Appearance>();
            appearances.Add(CardAppearanceBehaviour.Appearance.FreeWell);
            
            // The artwork file name uses an underscore. It does not have to match the card name
            // "ParasiteMonster" or the display name "Parasite Monster".
            byte[] file = System.IO.File.ReadAllBytes(Path.Combine(this.Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Parasite_monster.png"));
            Texture2D art = new Texture2D(2,2);
            art.LoadImage(file);

            //Remove this if using own card backing
            byte[] file2 = System.IO.File.ReadAllBytes(Path.Combine(this.Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D logo = new Texture2D(2,2);
            logo.LoadImage(file2);

            List<Texture> emissions = new List<Texture>();
            emissions.Add(logo);

            cardCount += 1;
            // 4 attack, 2 health, 5 bones. Of the cards shown, this is the only one given a
            // TailIdentifier. It is built from the card's own name with both remaining arguments
            // null.
            NewCard.Add("ParasiteMonster", "Parasite Monster", 4, 2, metaCategories, CardComplexity.Simple, CardTemple.Nature, "Seems the parasites got to him...", bonesCost: 5, abilities: abilities, defaultTex: art, decals: emissions, tailId: new TailIdentifier("ParasiteMonster", null, null));
        }

        private void AddDuelist()
        {
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };

            List<Ability> abilities = new List<Ability>();
            // Flying is the card's only sigil.
            abilities.Add(Ability.Flying);

            List<CardAppearanceBehaviour.Appearance> appearances = new List<CardAppearanceBehaviour.Appearance>();
            appearances.Add(CardAppearanceBehaviour.Appearance.FreeWell);
            
            byte[] file = System.IO.File.ReadAllBytes(Path.Combine(this.Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Duelist.png"));
            Texture2D art = new Texture2D(2,2);
            art.LoadImage(file);

            //Remove this if using own card backing
            byte[] file2 = System.IO.File.ReadAllBytes(Path.Combine(this.Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D logo = new Texture2D(2,2);
            logo.LoadImage(file2);

            List<Texture> emissions = new List<Texture>();
            emissions.Add(logo);

            cardCount += 1;
            // 2 attack, 2 health, 2 blood.
            NewCard.Add("Duelist", "Duelist", 2, 2, metaCategories, CardComplexity.Simple, CardTemple.Nature, "A standoffish dueler", bloodCost: 2, abilities: abilities, defaultTex: art, decals: emissions);
        }

        private void AddArcher()
        {
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };

            List<Ability> abilities = new List<Ability>();
            // SplitStrike is the card's only sigil.
            abilities.Add(Ability.SplitStrike);

            List<CardAppearanceBehaviour.Appearance> appearances = new List<CardAppearanceBehaviour.Appearance>();
            appearances.Add(CardAppearanceBehaviour.Appearance.FreeWell);
            
            byte[] file = System.IO.File.ReadAllBytes(Path.Combine(this.Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Archer.png"));
            Texture2D art = new Texture2D(2,2);
            art.LoadImage(file);

            //Remove this if using own card backing
            byte[] file2 = System.IO.File.ReadAllBytes(Path.Combine(this.Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D logo = new Texture2D(2,2);
            logo.LoadImage(file2);

            List<Texture> emissions = new List<Texture>();
            emissions.Add(logo);

            cardCount += 1;
            // 1 attack, 2 health, paid with 3 bones.
            NewCard.Add("Archer", "Archer", 1, 2, metaCategories, CardComplexity.Simple, CardTemple.Nature, "A sharp-shooting archer", bonesCost: 3, abilities: abilities, defaultTex: art, decals: emissions);
        }

        private void Child()
        {
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };

            // Child passes an empty ability list and builds no appearance list, so it has no
            // sigils and no appearanceBehaviour argument.
            List<Ability> abilities = new List<Ability>();

            byte[] file = System.IO.File.ReadAllBytes(Path.Combine(this.Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Child.png"));
            Texture2D art = new Texture2D(2,2);
            art.LoadImage(file);

            //Remove this if using own card backing
            byte[] file2 = System.IO.File.ReadAllBytes(Path.Combine(this.Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D logo = new Texture2D(2,2);
            logo.LoadImage(file2);

            List<Texture> emissions = new List<Texture>();
            emissions.Add(logo);

            cardCount += 1;
            // 1 attack, 1 health, 1 blood: the cheapest and weakest card among those shown.
            NewCard.Add("Child", "Child", 1, 1, metaCategories, CardComplexity.Simple, CardTemple.Nature, "A lost child", bloodCost: 1, abilities: abilities, defaultTex: art, decals: emissions);
        }

        private void Tent()
        {
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };

            // Tent also has no sigils. Its role comes only from its stats.
            List<Ability> abilities = new List<Ability>();

            byte[] file = System.IO.File.ReadAllBytes(Path.Combine(this.Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Tent.png"));
            Texture2D art = new Texture2D(2,2);
            art.LoadImage(file);

            //Remove this if using own card backing
            byte[] file2 = System.IO.File.ReadAllBytes(Path.Combine(this.Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D logo = new Texture2D(2,2);
            logo.LoadImage(file2);

            List<Texture> emissions = new List<Texture>();
            emissions.Add(logo);

            cardCount += 1;
            // 0 attack and 3 health for 2 bones, so it can block but never deals damage.
            NewCard.Add("Tent", "Tent", 0, 3, metaCategories, CardComplexity.Simple, CardTemple.Nature, "A worn tent", bonesCost: 2, abilities: abilities, defaultTex: art, decals: emissions);
        }

        private void Orphan()
        {
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };

            // Orphan has no sigils and, like Child and Tent, no appearance list.
            List<Ability> abilities = new List<Ability>();

            byte[] file = System.IO.File.ReadAllBytes(Path.Combine(this.Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Orphan.png"));
            Texture2D art = new Texture2D(2,2);
            art.LoadImage(file);

            //Remove this if using own card backing
            byte[] file2 = System.IO.File.ReadAllBytes(Path.Combine(this.Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D logo = new Texture2D(2,2);
            logo.LoadImage(file2);

            List<Texture> emissions = new List<Texture>();
            emissions.Add(logo);

            cardCount += 1;
            // 1 attack, 2 health, 1 blood, registered under the Default pack with Child and Tent.
            NewCard.Add("Orphan", "Orphan", 1, 2, metaCategories, CardComplexity.Simple, CardTemple.Nature, "A lonely orphan", bloodCost: 1, abilities: abilities, defaultTex: art, decals: emissions);
        }
    }
}

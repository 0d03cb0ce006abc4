// Stand-in for the game's own assembly (namespace DiskCardGame); the real game replaces it there.
// It is plain: the enums hold the members that the plugin names, and a card or a sigil is the
// data that it is registered with.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DiskCardGame
{
    public enum CardMetaCategory
    {
        ChoiceNode = 0,
        TraderOffer = 1,
        Rare,
        GBCPack
    }

    public enum CardComplexity
    {
        Simple = 1
    }

    public enum CardTemple
    {
        Nature = 0
    }

    public enum SpecialStatIcon
    {
        None = 0
    }

    public enum Trait
    {
        IceCube,
        Gem
    }

    public enum Tribe
    {
    }

    public enum GemType
    {
    }

    public enum SpecialTriggeredAbility
    {
    }

    public enum AbilityMetaCategory
    {
        Part1Rulebook,
        Part1Modular
    }

    /// <summary>
    /// The game's sigils. The plugin also names some by number, up to 76, so every number below
    /// NUM_ABILITIES is a game sigil, and new sigils are numbered above it.
    /// </summary>
    public enum Ability
    {
        ActivatedDrawSkeleton, ActivatedLoseCurrency, AllStrike, Bellist, Brittle, BuffNeighbours,
        BuffSelfOnSacrifice, BurnOnDeath, Burrower, CardSwap, ConduitNull, CorpseEater, DeathShield,
        Deathtouch, DebuffEnemy, DrawCopy, DrawCopyOnDeath, DrawRandomCardOnDeath, Evolve,
        ExplodeOnDeath, Flying, FreeRangeTotem, Hefty, IceCube, Invisible, MadeOfStone, PreventAttack,
        ProjectileAttacker, Reach, Reflect, Scavenger, Sentry, Sharp, Sniper, SplitStrike, Strafe,
        StrafeSwap, Submerge, SwapStats, SweeperLeft, TailOnHit, Tutor,
        NUM_ABILITIES = 77
    }

    public class CardAppearanceBehaviour
    {
        public enum Appearance
        {
            None, FreeWell, GemGreenGlow, GoldEmission, HologramPortrait, PixelPortrait, PixelView, RareCardBackground
        }
    }

    public class AbilityInfo : ScriptableObject
    {
        public Ability ability;
        public int powerLevel;
        public string rulebookName;
        public string rulebookDescription;
        public List<AbilityMetaCategory> metaCategories;
    }

    public class CardModificationInfo
    {
        public List<Ability> negateAbilities = new List<Ability>();
    }

    public class EvolveParams
    {
        public CardInfo evolution;
        public int turnsToEvolve;
    }

    public class IceCubeParams
    {
        public CardInfo creatureWithin;
    }

    public class TailParams
    {
        public CardInfo tail;
    }

    public class CardInfo : ScriptableObject, ICloneable
    {
        public string displayedName;
        public int baseAttack;
        public int baseHealth;
        public List<CardMetaCategory> metaCategories;
        public CardComplexity cardComplexity;
        public CardTemple temple;
        public string description;
        public bool hideAttackAndHealth;
        public int cost;
        public int bonesCost;
        public int energyCost;
        public List<GemType> gemsCost;
        public SpecialStatIcon specialStatIcon;
        public List<Tribe> tribes;
        public List<Trait> traits;
        public List<SpecialTriggeredAbility> specialAbilities;
        public List<Ability> abilities;
        public List<CardAppearanceBehaviour.Appearance> appearanceBehaviour;
        public Texture2D portraitTex;
        public List<Texture> decals;
        public EvolveParams evolveParams;
        public IceCubeParams iceCubeParams;
        public TailParams tailParams;
        public List<CardModificationInfo> mods = new List<CardModificationInfo>();

        public List<Ability> DefaultAbilities => abilities;

        public List<CardModificationInfo> Mods => mods;

        /// <summary>
        /// A copy with its own list of mods, so a mod added to the copy leaves this card alone.
        /// </summary>
        public object Clone()
        {
            CardInfo clone = (CardInfo)MemberwiseClone();
            clone.mods = new List<CardModificationInfo>(mods);
            return clone;
        }
    }
}

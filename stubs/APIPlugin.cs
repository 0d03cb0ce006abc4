// Stand-in for the card API plugin (namespace APIPlugin) that the game loads beside this one; the
// real API replaces it there. It keeps the cards and sigils that plugins register, gives each new
// sigil its own id, and points the cards' evolve, ice cube and tail links at registered cards.
using System;
using System.Collections.Generic;
using DiskCardGame;
using UnityEngine;

namespace APIPlugin
{
    public class NewCard
    {
        public static List<CardInfo> cards = new List<CardInfo>();

        private static readonly Dictionary<CardInfo, (EvolveIdentifier, IceCubeIdentifier, TailIdentifier)> links =
            new Dictionary<CardInfo, (EvolveIdentifier, IceCubeIdentifier, TailIdentifier)>();

        /// <summary>
        /// Registers a card. The links and art at positions 19 to 26 and 29 to 33 are left null
        /// or false by every card here and are not kept.
        /// </summary>
        public static void Add(string name, string displayedName, int baseAttack, int baseHealth,
            List<CardMetaCategory> metaCategories, CardComplexity cardComplexity, CardTemple temple,
            string description = null, bool hideAttackAndHealth = false, int bloodCost = 0, int bonesCost = 0,
            int energyCost = 0, List<GemType> gemsCost = null, SpecialStatIcon specialStatIcon = SpecialStatIcon.None,
            List<Tribe> tribes = null, List<Trait> traits = null, List<SpecialTriggeredAbility> specialAbilities = null,
            List<Ability> abilities = null, object link19 = null, object link20 = null, object link21 = null,
            object link22 = null, object link23 = null, object link24 = null, bool flag25 = false, bool flag26 = false,
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null, Texture2D defaultTex = null,
            object art29 = null, object art30 = null, object art31 = null, object art32 = null, object art33 = null,
            List<Texture> decals = null, EvolveIdentifier evolveId = null, IceCubeIdentifier iceCubeId = null,
            TailIdentifier tailId = null)
        {
            CardInfo card = ScriptableObject.CreateInstance<CardInfo>();
            card.name = name;
            card.displayedName = displayedName;
            card.baseAttack = baseAttack;
            card.baseHealth = baseHealth;
            card.metaCategories = metaCategories;
            card.cardComplexity = cardComplexity;
            card.temple = temple;
            card.description = description;
            card.hideAttackAndHealth = hideAttackAndHealth;
            card.cost = bloodCost;
            card.bonesCost = bonesCost;
            card.energyCost = energyCost;
            card.gemsCost = gemsCost;
            card.specialStatIcon = specialStatIcon;
            card.tribes = tribes;
            card.traits = traits;
            card.specialAbilities = specialAbilities;
            card.abilities = abilities;
            card.appearanceBehaviour = appearanceBehaviour;
            card.portraitTex = defaultTex;
            card.decals = decals;
            cards.Add(card);
            links[card] = (evolveId, iceCubeId, tailId);
        }

        /// <summary>
        /// Gives every card the evolution, ice cube and tail that its identifiers name. The host
        /// calls it once all plugins have loaded, as a link may name a card that is registered
        /// later. A name that no registered card has leaves that link empty.
        /// </summary>
        public static void ResolveLinks()
        {
            foreach (CardInfo card in cards)
            {
                (EvolveIdentifier evolve, IceCubeIdentifier iceCube, TailIdentifier tail) = links[card];
                CardInfo evolution = Find(evolve?.name);
                CardInfo creatureWithin = Find(iceCube?.name);
                CardInfo tailCard = Find(tail?.name);
                card.evolveParams = evolution == null ? null : new EvolveParams { evolution = evolution, turnsToEvolve = evolve.turnsToEvolve };
                card.iceCubeParams = creatureWithin == null ? null : new IceCubeParams { creatureWithin = creatureWithin };
                card.tailParams = tailCard == null ? null : new TailParams { tail = tailCard };
            }
        }

        internal static CardInfo Find(string name)
        {
            return cards.Find(card => card.name == name);
        }
    }

    public class NewAbility
    {
        public static List<NewAbility> abilities = new List<NewAbility>();

        public Ability ability;
        public AbilityInfo info;
        public Type abilityBehaviour;
        public Texture2D tex;

        /// <summary>
        /// Registers a sigil under a new id, above every game sigil and every earlier registration.
        /// </summary>
        public NewAbility(AbilityInfo info, Type abilityBehaviour, Texture2D tex, AbilityIdentifier id)
        {
            ability = Ability.NUM_ABILITIES + 1 + abilities.Count;
            info.ability = ability;
            this.info = info;
            this.abilityBehaviour = abilityBehaviour;
            this.tex = tex;
            abilities.Add(this);
        }
    }

    public class AbilityIdentifier
    {
    }

    public class EvolveIdentifier
    {
        public string name;
        public int turnsToEvolve;
        public CardModificationInfo mods;

        public EvolveIdentifier(string name, int turnsToEvolve, CardModificationInfo mods = null)
        {
            this.name = name;
            this.turnsToEvolve = turnsToEvolve;
            this.mods = mods;
        }
    }

    public class IceCubeIdentifier
    {
        public string name;
        public CardModificationInfo mods;

        public IceCubeIdentifier(string name, CardModificationInfo mods = null)
        {
            this.name = name;
            this.mods = mods;
        }
    }

    public class TailIdentifier
    {
        public string name;
        public Texture2D tailLostTex;
        public Texture2D pixelTailLostTex;

        public TailIdentifier(string name, Texture2D tailLostTex, Texture2D pixelTailLostTex)
        {
            this.name = name;
            this.tailLostTex = tailLostTex;
            this.pixelTailLostTex = pixelTailLostTex;
        }
    }
}

/*
 * Registers two custom cards and three custom sigils with the card-loader API, using art read from
 * an Artwork folder beside the plugin's DLL. Each Create method fills an AbilityInfo, registers it
 * through NewAbility together with a nested behaviour type, then copies the id that registration
 * returned into that behaviour's static field, which its Ability property returns. A behaviour
 * therefore reports a valid ability only after its Create method has run. Eraser strips the sigils
 * from opposing cards when played, Bone adds bones at the end of its owner's turn, and Program
 * hands spawning to the CreateCardsAdjacent base class.
 */
using System;
using System.Collections.Generic;
using System.IO;
using APIPlugin;
using BepInEx.Configuration;
using DiskCardGame;
using UnityEngine;
using BepInEx;
using System.Collections;

namespace CardLoaderMod
{
	public static class PluginInfo
	{
		public const string PLUGIN_GUID = "LogicExpansion";

		public const string PLUGIN_NAME = "LogicExpansion";

		public const string PLUGIN_VERSION = "1.0.0";
	}

    public partial class Plugin : BaseUnityPlugin
    {
        /// <summary>
        /// Incremented once per call to AddNinja or AddSamurai, so calling either twice counts
        /// twice.
        /// </summary>
        private int cardCount = 0;
            
      private void AddNinja()
        {
            List<CardMetaCategory> meta = new List<CardMetaCategory>();
            meta.Add(CardMetaCategory.ChoiceNode);
            meta.Add(CardMetaCategory.TraderOffer);
            List<Ability> abi = new List<Ability>();
            abi.Add((Ability)76);
            abi.Add(Ability.Sharp);
        
            List<CardAppearanceBehaviour.Appearance> appearance = new List<CardAppearanceBehaviour.Appearance>();
            appearance.Add(CardAppearanceBehaviour.Appearance.HologramPortrait);
            // The folder is found by deleting the DLL file name from the plugin's full location,
            // and the PNG path is combined relative to it.
            byte[] art = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Ninja.png"));
            // The 2x2 size is only a starting size, because LoadImage resizes the texture to match
            // the decoded PNG.
            Texture2D Portrait = new Texture2D(2, 2);
            ImageConversion.LoadImage(Portrait, art);
            byte[] logoArt = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D logo = new Texture2D(2, 2);
            ImageConversion.LoadImage(logo, logoArt);
            // Holds the single logo texture, which is passed to the card as its decal list.
            List<Texture> logoOverlay = new List<Texture>();
            logoOverlay.Add(logo);
            cardCount += 1;
            // The argument list is positional, so a value shifted by one slot lands in a different
            // card property. The HologramPortrait list is not passed here; null takes its place.
            APIPlugin.NewCard.Add("Ninja", "Ninja", 3, 2, meta, CardComplexity.Simple, CardTemple.Nature, "A sneaky ninja", false, 2, 0, 0, null, SpecialStatIcon.None, null, null, null, abi, null, null, null, null, null, null, false, false, null, Portrait, null, null, null, null, null, logoOverlay, null, null, null);
        }
        private void AddSamurai()
        {
            List<CardMetaCategory> meta = new List<CardMetaCategory>();
            // Only GBCPack is set, so Samurai is not offered at choice nodes or by the trader the
            // way Ninja is.
            meta.Add(CardMetaCategory.GBCPack);
            List<Ability> abi = new List<Ability>();
            abi.Add((Ability)76);
            abi.Add(Ability.Strafe);
            List<CardAppearanceBehaviour.Appearance> appearance = new List<CardAppearanceBehaviour.Appearance>();
            appearance.Add(CardAppearanceBehaviour.Appearance.HologramPortrait);
            byte[] art = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Samurai.png"));
            Texture2D Portrait = new Texture2D(2, 2);
            ImageConversion.LoadImage(Portrait, art);
            byte[] logoArt = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D logo = new Texture2D(2, 2);
            ImageConversion.LoadImage(logo, logoArt);
            List<Texture> logoOverlay = new List<Texture>();
            logoOverlay.Add(logo);
            cardCount += 1;
            // Unlike Ninja, this passes the appearance list, so the HologramPortrait appearance is
            // applied.
            APIPlugin.NewCard.Add("Samurai", "Samurai", 3, 6, meta, CardComplexity.Simple, CardTemple.Nature, "A honourable samurai", false, 2, 0, 0, null, SpecialStatIcon.None, null, null, null, abi, null, null, null, null, null, null, false, false, appearance, Portrait, null, null, null, null, null, logoOverlay, null, null, null);
        }
        private NewAbility CreateEraser()
        {
            DiskCardGame.AbilityInfo EraserInfo = ScriptableObject.CreateInstance<DiskCardGame.AbilityInfo>();

            EraserInfo.powerLevel = 5;
            EraserInfo.rulebookName = "Eraser";
            EraserInfo.rulebookDescription = "Gets Rid Of All Sigils On Every Opposing Card";
            // Listing Part1Modular together with Part1Rulebook lets the sigil show in the rulebook
            // and be used as a modular sigil.
            EraserInfo.metaCategories = new List<AbilityMetaCategory> { AbilityMetaCategory.Part1Rulebook,AbilityMetaCategory.Part1Modular };
            byte[] art = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Eraser.png"));
            Texture2D Icon = new Texture2D(2, 2);
            ImageConversion.LoadImage(Icon, art);
            // Registration hands out the Ability value that the game uses for this sigil.
            APIPlugin.NewAbility Eraser = new APIPlugin.NewAbility(EraserInfo, typeof(Plugin.Eraser), Icon, null);
            // Without this copy, Eraser.ability stays at its default value and the behaviour would
            // report the wrong ability.
            Plugin.Eraser.ability = Eraser.ability;
            return Eraser;
        }
        private NewAbility CreateBone()
        {
            DiskCardGame.AbilityInfo BoneInfo = ScriptableObject.CreateInstance<DiskCardGame.AbilityInfo>();

            BoneInfo.powerLevel = 5;
            BoneInfo.rulebookName = "Bone Conjurer";
            BoneInfo.rulebookDescription = "When the turn ends, a card bearing this sigil creates 3 bones";
            BoneInfo.metaCategories = new List<AbilityMetaCategory> { AbilityMetaCategory.Part1Rulebook,AbilityMetaCategory.Part1Modular };
            byte[] art = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Bone.png"));
            Texture2D Icon = new Texture2D(2, 2);
            ImageConversion.LoadImage(Icon, art);
            APIPlugin.NewAbility Bone = new APIPlugin.NewAbility(BoneInfo, typeof(Plugin.Bone), Icon, null);
            // The copy must happen before any card with this sigil reaches the board.
            Plugin.Bone.ability = Bone.ability;
            return Bone;
        }
        private NewAbility CreateProgram()
        {
            DiskCardGame.AbilityInfo ProgramInfo = ScriptableObject.CreateInstance<DiskCardGame.AbilityInfo>();
            
            ProgramInfo.powerLevel = 5;
            ProgramInfo.rulebookName = "Program Maker";
            ProgramInfo.rulebookDescription = "When the turn ends, a card bearing this sigil will create two program cards to either side of it. A program is defined as: 2 power, 1 health";
            ProgramInfo.metaCategories = new List<AbilityMetaCategory> { AbilityMetaCategory.Part1Rulebook,AbilityMetaCategory.Part1Modular };
            byte[] art = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Programee.png"));
            Texture2D Icon = new Texture2D(2, 2);
            ImageConversion.LoadImage(Icon, art);
            // Program's behaviour inherits its spawning logic, so only the ability id and the
            // spawned card id below tie it to this sigil.
            APIPlugin.NewAbility Program = new APIPlugin.NewAbility(ProgramInfo, typeof(Plugin.Program), Icon, null);
            Plugin.Program.ability = Program.ability;
            return Program;
        }
        /// <summary>
        /// Runs once, when the card bearing it resolves on the board, and affects only the
        /// opponent's side.
        /// </summary>
        public class Eraser : AbilityBehaviour
        {
            public static Ability ability;
            public override Ability Ability
            {
                get
                {
                        return ability;
                }
            }
            public override bool RespondsToResolveOnBoard()
            {
                return true;
            }
            public override IEnumerator OnResolveOnBoard()
            {
                base.Card.Anim.PlayTransformAnimation();
                // The short wait lets the card's own transform animation play before the opposing
                // cards change.
                yield return new WaitForSeconds(0.55f);
                ChangeSigils();
            }
            private void ChangeSigils()
            {
                foreach (CardSlot slot in BoardManager.Instance.opponentSlots)
                {
                    // Empty slots and cards without default sigils are skipped, so they get no
                    // animation and no mod.
                    if (slot.Card != null && slot.Card.Info.DefaultAbilities.Count > 0)
                    {
                        slot.Card.Anim.PlayTransformAnimation();
                        List<Ability> sigils = slot.Card.Info.DefaultAbilities;
                        CardModificationInfo negateMod = new CardModificationInfo();
                        // One mod lists every default ability as negated. For a card with Sharp
                        // and Strafe, both are added to negateAbilities.
                        slot.Card.Info.DefaultAbilities.ForEach(x => negateMod.negateAbilities.Add(x));
                        // The negating mod goes onto a clone of the info, and SetInfo then puts
                        // that clone on the card.
                        CardInfo cardClone = slot.Card.Info.Clone() as CardInfo;
                        cardClone.Mods.Add(negateMod);
                        slot.Card.SetInfo(cardClone);
                    }
                }
            }
        }
        public class Bone : AbilityBehaviour
        {
            public static Ability ability;
            public override Ability Ability
            {
                get
                {
                    return Bone.ability;
                }
            }
            /// <summary>
            /// Fires only at the end of its owner's turn. For a player card, OpponentCard is false,
            /// so it responds when playerTurnEnd is true. For an opponent card, it responds at the
            /// end of the opponent's turn.
            /// </summary>
            public override bool RespondsToTurnEnd(bool playerTurnEnd)
            {
                return base.Card.OpponentCard != playerTurnEnd;
            }
            public override IEnumerator OnTurnEnd(bool playerTurnEnd)
            {
            // Moves the camera to the player queue view before the effect plays.
            ViewManager.Instance.SwitchToView(View.PlayerQueue, false, true);
            yield return new WaitForSeconds(0.1f);
            base.Card.Anim.LightNegationEffect();
            yield return base.PreSuccessfulTriggerSequence();
            // Always adds exactly 3 bones, credited from this card's slot.
            yield return ResourcesManager.Instance.AddBones(3, base.Card.Slot);
            yield return new WaitForSeconds(0.1f);
            yield return base.LearnAbility(0.1f);
            // Unlocks the view controller once the sequence ends.
            ViewManager.Instance.Controller.LockState = ViewLockState.Unlocked;
            }
        }
        /// <summary>
        /// The placement of the two adjacent cards, and the checks that decide whether they can be
        /// spawned, come from the CreateCardsAdjacent base class.
        /// </summary>
        public class Program : CreateCardsAdjacent
        {
            public static Ability ability;
            public override Ability Ability
            {
                get
                {
                    return Program.ability;
                }
            }

            public override string SpawnedCardId
            {
                get
                {
                    // This id must match the name of a card registered with the loader for the
                    // spawn to find it.
                    return "Program";
                }
            }
            public override string CannotSpawnDialogue
            {
                get
                {
                    // Text the base class may show when the spawned card cannot be created.
                    return "I stole this from Po3, too bad you can't play it.";
                }
            }
        }
    }
}

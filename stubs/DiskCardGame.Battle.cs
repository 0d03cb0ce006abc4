// Stand-in for the battle pieces of the game's own assembly (namespace DiskCardGame); the real
// game replaces them there. It is plain: a board of four slots a side, the player's bones, the
// view, and sigil behaviours that the board attaches to a card and resolves when it is played.
// Animations and waits do nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using APIPlugin;
using UnityEngine;

namespace DiskCardGame
{
    public enum View
    {
        Default,
        PlayerQueue
    }

    public enum ViewLockState
    {
        Unlocked,
        Locked
    }

    public static class CardLoader
    {
        /// <summary>
        /// A copy of the registered card of that name.
        /// </summary>
        public static CardInfo GetCardByName(string name)
        {
            return (CardInfo)NewCard.Find(name).Clone();
        }
    }

    public class CardSlot
    {
        public CardSlot(bool isPlayerSlot, int index)
        {
            IsPlayerSlot = isPlayerSlot;
            Index = index;
        }

        public bool IsPlayerSlot { get; }

        public int Index { get; }

        public PlayableCard Card { get; internal set; }
    }

    public class CardAnimationController
    {
        public void PlayTransformAnimation()
        {
        }

        public void LightNegationEffect()
        {
        }
    }

    public class PlayableCard
    {
        public CardInfo Info { get; private set; }

        public CardSlot Slot { get; internal set; }

        public bool OpponentCard => !Slot.IsPlayerSlot;

        public CardAnimationController Anim { get; } = new CardAnimationController();

        public List<AbilityBehaviour> Behaviours { get; } = new List<AbilityBehaviour>();

        public void SetInfo(CardInfo info)
        {
            Info = info;
        }
    }

    public class BoardManager : MonoBehaviour
    {
        public List<CardSlot> playerSlots = new List<CardSlot>();
        public List<CardSlot> opponentSlots = new List<CardSlot>();

        /// <summary>
        /// Each new board makes itself Instance, so sigils use the one made last. In Unity a
        /// MonoBehaviour is added to a GameObject and not made with new.
        /// </summary>
        public BoardManager()
        {
            Instance = this;
            for (int i = 0; i < 4; i++)
            {
                playerSlots.Add(new CardSlot(true, i));
                opponentSlots.Add(new CardSlot(false, i));
            }
        }

        public static BoardManager Instance { get; private set; }

        /// <summary>
        /// Plays the card into the slot with the behaviours of its registered sigils attached, then
        /// resolves it on the board.
        /// </summary>
        public PlayableCard CreateCardInSlot(CardInfo info, CardSlot slot)
        {
            PlayableCard card = new PlayableCard { Slot = slot };
            card.SetInfo(info);
            foreach (Ability ability in info.DefaultAbilities)
            {
                NewAbility registered = NewAbility.abilities.Find(sigil => sigil.ability == ability);
                if (registered != null)
                {
                    AbilityBehaviour behaviour = (AbilityBehaviour)Activator.CreateInstance(registered.abilityBehaviour);
                    behaviour.Card = card;
                    card.Behaviours.Add(behaviour);
                }
            }
            slot.Card = card;
            foreach (AbilityBehaviour behaviour in card.Behaviours)
            {
                if (behaviour.RespondsToResolveOnBoard())
                {
                    // In Unity StartCoroutine returns at the first yield and resumes on later
                    // frames. The stub runs the whole resolution here, so any cards it spawns are
                    // already on the board when CreateCardInSlot returns.
                    StartCoroutine(behaviour.OnResolveOnBoard());
                }
            }
            return card;
        }
    }

    public class ResourcesManager : MonoBehaviour
    {
        public ResourcesManager()
        {
            Instance = this;
        }

        public static ResourcesManager Instance { get; private set; }

        public int PlayerBones { get; private set; }

        public IEnumerator AddBones(int amount, CardSlot slot)
        {
            PlayerBones += amount;
            yield break;
        }
    }

    public class ViewController
    {
        public ViewLockState LockState { get; set; }
    }

    public class ViewManager : MonoBehaviour
    {
        public ViewManager()
        {
            Instance = this;
        }

        public static ViewManager Instance { get; private set; }

        public View CurrentView { get; private set; }

        public ViewController Controller { get; } = new ViewController();

        public void SwitchToView(View view, bool immediate, bool lockAfter)
        {
            CurrentView = view;
            if (lockAfter)
            {
                Controller.LockState = ViewLockState.Locked;
            }
        }
    }

    public abstract class AbilityBehaviour : MonoBehaviour
    {
        public abstract Ability Ability { get; }

        public PlayableCard Card { get; internal set; }

        public virtual bool RespondsToResolveOnBoard()
        {
            return false;
        }

        public virtual IEnumerator OnResolveOnBoard()
        {
            yield break;
        }

        public virtual bool RespondsToTurnEnd(bool playerTurnEnd)
        {
            return false;
        }

        public virtual IEnumerator OnTurnEnd(bool playerTurnEnd)
        {
            yield break;
        }

        protected IEnumerator PreSuccessfulTriggerSequence()
        {
            yield break;
        }

        protected IEnumerator LearnAbility(float startDelay)
        {
            yield break;
        }
    }

    /// <summary>
    /// Creates the card named SpawnedCardId in each empty slot beside this card, on its own side.
    /// </summary>
    public abstract class CreateCardsAdjacent : AbilityBehaviour
    {
        public abstract string SpawnedCardId { get; }

        public abstract string CannotSpawnDialogue { get; }

        public override bool RespondsToResolveOnBoard()
        {
            return true;
        }

        public override IEnumerator OnResolveOnBoard()
        {
            List<CardSlot> side = Card.OpponentCard ? BoardManager.Instance.opponentSlots : BoardManager.Instance.playerSlots;
            List<CardSlot> empty = side.FindAll(slot => Math.Abs(slot.Index - Card.Slot.Index) == 1 && slot.Card == null);
            if (empty.Count == 0)
            {
                Console.WriteLine(CannotSpawnDialogue);
                yield break;
            }
            yield return PreSuccessfulTriggerSequence();
            foreach (CardSlot slot in empty)
            {
                BoardManager.Instance.CreateCardInSlot(CardLoader.GetCardByName(SpawnedCardId), slot);
            }
            yield return LearnAbility(0f);
        }
    }
}

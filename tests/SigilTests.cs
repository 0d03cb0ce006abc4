/*
 * xUnit builds a new SigilTests for each test, so each gets its own plugin run and its own board,
 * bones and view managers. The sigils reach these through the static Instance properties that each
 * manager's constructor sets. That is why the constructor creates all three before any card is
 * played.
 */
using System.Collections.Generic;
using CardLoaderMod;
using DiskCardGame;
using Xunit;

namespace LogicExpansion.Tests
{
    /// <summary>
    /// Plays the cards that Awake registered on a new board, with the behaviours of their sigils.
    /// </summary>
    public class SigilTests
    {
        private readonly BoardManager board;

        public SigilTests()
        {
            Start.Run(Start.NewConfigFolder());
            board = new BoardManager();
            // Kept only for its constructor, which makes it ResourcesManager.Instance; the same
            // holds for the ViewManager below.
            new ResourcesManager();
            new ViewManager();
        }

        [Fact]
        public void EraserNegatesTheSigilsOfEveryOpposingCardThatHasSome()
        {
            // GetCardByName hands back a clone with its own mods list, so the negation added below
            // lands on the played copy and not on the registered Bandit.
            board.CreateCardInSlot(CardLoader.GetCardByName("Bandit"), board.opponentSlots[0]);
            board.CreateCardInSlot(CardLoader.GetCardByName("Person"), board.opponentSlots[1]);

            board.CreateCardInSlot(CardLoader.GetCardByName("Artist"), board.playerSlots[0]);

            // Only the Bandit gets a mod, holding both of its sigils, Brittle and PreventAttack,
            // in order; the Person has no sigils and gets none. Slot 2 is still empty, so nothing
            // is made there.
            CardModificationInfo negation = Assert.Single(board.opponentSlots[0].Card.Info.Mods);
            Assert.Equal(new[] { Ability.Brittle, Ability.PreventAttack }, negation.negateAbilities);
            Assert.Empty(board.opponentSlots[1].Card.Info.Mods);
            Assert.Null(board.opponentSlots[2].Card);
        }

        [Fact]
        public void BoneConjurerGivesThreeBonesAtTheEndOfItsOwnersTurnOnly()
        {
            PlayableCard players = board.CreateCardInSlot(CardLoader.GetCardByName("Bone_lord_worshipper"), board.playerSlots[0]);
            PlayableCard opponents = board.CreateCardInSlot(CardLoader.GetCardByName("Bone_lord_worshipper"), board.opponentSlots[0]);
            AbilityBehaviour playersBone = Assert.IsType<Plugin.Bone>(Assert.Single(players.Behaviours));
            AbilityBehaviour opponentsBone = Assert.Single(opponents.Behaviours);

            // A conjurer answers only at the end of its owner's turn: true for the player's card
            // when playerTurnEnd is true, and for the opponent's card when it is false.
            Assert.True(playersBone.RespondsToTurnEnd(true));
            Assert.False(playersBone.RespondsToTurnEnd(false));
            Assert.False(opponentsBone.RespondsToTurnEnd(true));
            Assert.True(opponentsBone.RespondsToTurnEnd(false));
            // The coroutine runs to its end at once, so PlayerBones is already 3 on the next line.
            // The view must still be Unlocked, the enum's first value, afterwards.
            board.StartCoroutine(playersBone.OnTurnEnd(true));
            Assert.Equal(3, ResourcesManager.Instance.PlayerBones);
            Assert.Equal(ViewLockState.Unlocked, ViewManager.Instance.Controller.LockState);
        }

        [Fact]
        public void ProgramMakerCreatesProgramsInTheEmptySlotsBesideItOrSaysItCannot()
        {
            // Played in slot 1, the maker has slots 0 and 2 beside it, both empty, so a 1/2
            // Program fills each; slot 3 is two away and the opponent side is not its side.
            board.CreateCardInSlot(ProgramMaker(), board.playerSlots[1]);

            Assert.All(new[] { board.playerSlots[0], board.playerSlots[2] }, slot => Assert.Equal(("Program", 1, 2), (slot.Card.Info.name, slot.Card.Info.baseAttack, slot.Card.Info.baseHealth)));
            Assert.Null(board.playerSlots[3].Card);
            Assert.All(board.opponentSlots, slot => Assert.Null(slot.Card));

            // Constructing this board makes it BoardManager.Instance, so the sigil now looks at
            // these slots, where slots 0 and 2 are filled by Persons and nothing can be made.
            BoardManager full = new BoardManager();
            full.CreateCardInSlot(CardLoader.GetCardByName("Person"), full.playerSlots[0]);
            full.CreateCardInSlot(CardLoader.GetCardByName("Person"), full.playerSlots[2]);
            // The dialogue is written to the console when no slot is free, so the captured output
            // must contain it and the board must be unchanged.
            string shown = Start.Output(() => full.CreateCardInSlot(ProgramMaker(), full.playerSlots[1]));

            Assert.Contains(new Plugin.Program().CannotSpawnDialogue, shown);
            Assert.Equal("Person", full.playerSlots[0].Card.Info.name);
            Assert.Equal("Person", full.playerSlots[2].Card.Info.name);
            Assert.Null(full.playerSlots[3].Card);
        }

        /// <summary>
        /// The clone shares the registered card's abilities list, so a new list is assigned rather
        /// than adding to it; this leaves the registered Person without the Program sigil.
        /// </summary>
        private static CardInfo ProgramMaker()
        {
            CardInfo card = CardLoader.GetCardByName("Person");
            card.abilities = new List<Ability> { Plugin.Program.ability };
            return card;
        }
    }
}

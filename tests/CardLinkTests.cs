/*
 * Checks that card links resolve to registered cards, by loading the plugin into a new config
 * folder and then calling NewCard.ResolveLinks, as Host.Main does. The first test uses the default
 * config. The second turns the Default pack off and checks that a link to a card that was left out
 * stays null.
 */
using APIPlugin;
using DiskCardGame;
using Xunit;

namespace LogicExpansion.Tests
{
    public class CardLinkTests
    {
        private static CardInfo Card(string name)
        {
            return NewCard.cards.Find(card => card.name == name);
        }

        [Fact]
        public void LinksPointAtCardsRegisteredBeforeOrAfterThem()
        {
            Start.Run(Start.NewConfigFolder());

            // Resolving runs after every card is registered, so a link finds its card whether that
            // card was added before or after the one naming it; Assert.Same below checks for the
            // registered object itself.
            NewCard.ResolveLinks();

            Assert.Same(Card("AngryCaveman"), Card("Caveman").evolveParams.evolution);
            Assert.Equal(2, Card("Caveman").evolveParams.turnsToEvolve);
            Assert.Same(Card("Summoned"), Card("Summoner").iceCubeParams.creatureWithin);
            Assert.Same(Card("Parrot"), Card("Pirate").tailParams.tail);
            // A tail is only left behind by the TailOnHit sigil.
            Assert.Same(Card("Decoy"), Card("Escapee").tailParams.tail);
            Assert.Contains(Ability.TailOnHit, Card("Escapee").abilities);
        }

        [Fact]
        public void ALinkToACardOfAPackThatIsOffStaysEmpty()
        {
            // With the Default pack off, the Knight is still registered (else Card("Knight") would
            // be null and the last assert would throw), but the card its ice cube names is not, so
            // Find returns null and ResolveLinks leaves iceCubeParams null.
            string log = Start.Run(Start.NewConfigFolder($"{Start.PluginSection}\nDefault = false\n"));

            NewCard.ResolveLinks();

            Assert.Contains("Loaded in 54 cards", log);
            Assert.Null(Card("Knight").iceCubeParams);
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using BepInEx;
using UnityEngine;
using DiskCardGame;

namespace CardLoaderMod
{
    public partial class Plugin : BaseUnityPlugin
    {

        private void AddCleric()
        {
            List<CardMetaCategory> metaCategoriesCleric = new List<CardMetaCategory>();
            // ChoiceNode and TraderOffer together make the card show up both at card choices and
            // in the trader's stock.
            metaCategoriesCleric.Add(CardMetaCategory.ChoiceNode);
            metaCategoriesCleric.Add(CardMetaCategory.TraderOffer);

            List<Ability> specialAbilitiesCleric = new List<Ability>();
            specialAbilitiesCleric.Add(Ability.Deathtouch);

            List<CardAppearanceBehaviour.Appearance> appearanceBehavioursCleric = new List<CardAppearanceBehaviour.Appearance>();
            appearanceBehavioursCleric.Add(CardAppearanceBehaviour.Appearance.GoldEmission);

            //Load the artwork for the card, this one is called Cleric.png. All the files are in the Artwork folder.
            byte[] PortraitArtworkCleric = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Cleric.png"));
            // The 2x2 size is only a starting size. LoadImage resizes the texture to match the
            // decoded PNG.
            Texture2D PortraitTextureCleric = new Texture2D(2, 2);
            // LoadImage returns false on data it can't decode, and that result is ignored here.
            // The card then still registers, using the placeholder texture.
            ImageConversion.LoadImage(PortraitTextureCleric, PortraitArtworkCleric);

            //Loading pixel art from the files
            byte[] PixelArtworkCleric = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            // Each card builds its own texture from the shared logo file rather than reusing one,
            // so the five-line pattern can be copied per card without touching the others.
            Texture2D PixelTextureCleric = new Texture2D(2, 2);
            ImageConversion.LoadImage(PixelTextureCleric, PixelArtworkCleric);

            // The pixel texture is wrapped in a list because the API takes the special portraits
            // as a list of textures.
            List<Texture> specialPortraitsCleric = new List<Texture>();
            specialPortraitsCleric.Add(PixelTextureCleric);

            //Call the API to make a new card definition and save it in the API's library. Accepts a wide range of parameters so you can control many aspects of the card.
            cardCount++;
            // The first string is the internal card name and the second is the name shown on the
            // card. The internal name must be unique in the API's library, since other cards refer
            // to cards by that name. For example, Pirate's tail refers to "Parrot".
            APIPlugin.NewCard.Add("Cleric", "Cleric", 2, 1, metaCategoriesCleric, CardComplexity.Simple, CardTemple.Nature, "A holy cleric", false, 2, 0, 0, null, SpecialStatIcon.None, null, null, null, specialAbilitiesCleric, null, null, null, null, null, null, false, false, null, PortraitTextureCleric, null, null, null, null, null, specialPortraitsCleric, null, null, null);
        }

        private void AddSpirit()
        {
            // The category list pattern matches the Cleric's, so the Spirit is offered in the same
            // places.
            List<CardMetaCategory> metaCategoriesSpirit = new List<CardMetaCategory>();
            metaCategoriesSpirit.Add(CardMetaCategory.ChoiceNode);
            metaCategoriesSpirit.Add(CardMetaCategory.TraderOffer);

            List<Ability> specialAbilitiesSpirit = new List<Ability>();
            specialAbilitiesSpirit.Add(Ability.ActivatedLoseCurrency);
            specialAbilitiesSpirit.Add(Ability.Invisible);

            List<CardAppearanceBehaviour.Appearance> appearanceBehavioursSpirit = new List<CardAppearanceBehaviour.Appearance>();
            appearanceBehavioursSpirit.Add(CardAppearanceBehaviour.Appearance.GoldEmission);

            //Load the artwork for the card, this one is called Spirit.png. All the files are in the Artwork folder.
            byte[] PortraitArtworkSpirit = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Spirit.png"));
            Texture2D PortraitTextureSpirit = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitTextureSpirit, PortraitArtworkSpirit);

            //Loading pixel art from the files
            byte[] PixelArtworkSpirit = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D PixelTextureSpirit = new Texture2D(2, 2);
            ImageConversion.LoadImage(PixelTextureSpirit, PixelArtworkSpirit);

            List<Texture> specialPortraitsSpirit = new List<Texture>();
            specialPortraitsSpirit.Add(PixelTextureSpirit);

            //Call the API to make a new card definition and save it in the API's library. Accepts a wide range of parameters so you can control many aspects of the card.
            cardCount++;
            // The Spirit costs 1 in the first cost slot, one less than the Cleric, while both have
            // 2 attack and 1 health.
            APIPlugin.NewCard.Add("Spirit", "Spirit", 2, 1, metaCategoriesSpirit, CardComplexity.Simple, CardTemple.Nature, "A ghostly spirit", false, 1, 0, 0, null, SpecialStatIcon.None, null, null, null, specialAbilitiesSpirit, null, null, null, null, null, null, false, false, null, PortraitTextureSpirit, null, null, null, null, null, specialPortraitsSpirit, null, null, null);
        }

        private void AddPilgrim()
        {
            //Create the meta categories for this card. This one will be available during choice nodes and in Trader battles.
            List<CardMetaCategory> metaCategoriesPilgrim = new List<CardMetaCategory>();
            metaCategoriesPilgrim.Add(CardMetaCategory.ChoiceNode);
            metaCategoriesPilgrim.Add(CardMetaCategory.TraderOffer);

            // The list is left empty, so the Pilgrim has no sigils. It is still passed as a list
            // rather than null, like the other cards.
            List<Ability> specialAbilitiesPilgrim = new List<Ability>();

            List<CardAppearanceBehaviour.Appearance> appearanceBehavioursPilgrim = new List<CardAppearanceBehaviour.Appearance>();
            appearanceBehavioursPilgrim.Add(CardAppearanceBehaviour.Appearance.GoldEmission);

            //Load the artwork for the card, this one is called Pilgrim.png. All the files are in the Artwork folder.
            byte[] PortraitArtworkPilgrim = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Pilgrim.png"));
            Texture2D PortraitTexturePilgrim = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitTexturePilgrim, PortraitArtworkPilgrim);

            //Loading pixel art from the files
            byte[] PixelArtworkPilgrim = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D PixelTexturePilgrim = new Texture2D(2, 2);
            ImageConversion.LoadImage(PixelTexturePilgrim, PixelArtworkPilgrim);
            List<Texture> specialPortraitsPilgrim = new List<Texture>();
            specialPortraitsPilgrim.Add(PixelTexturePilgrim);

            //Call the API to make a new card definition and save it in the API's library. Accepts a wide range of parameters so you can control many aspects of the card.
            cardCount++;
            // Attack 1 and health 2 come before the category list. The Pilgrim costs 1 in the
            // first slot.
            APIPlugin.NewCard.Add("Pilgrim", "Pilgrim", 1, 2, metaCategoriesPilgrim, CardComplexity.Simple, CardTemple.Nature, "A relocating pilgrim", false, 1, 0, 0, null, SpecialStatIcon.None, null, null, null, specialAbilitiesPilgrim, null, null, null, null, null, null, false, false, null, PortraitTexturePilgrim, null, null, null, null, null, specialPortraitsPilgrim, null, null, null);
        }

        private void AddPirate()
        {

            // The Pirate uses the same two categories as the other common cards.
            List<CardMetaCategory> metaCategoriesPirate = new List<CardMetaCategory>();
            metaCategoriesPirate.Add(CardMetaCategory.ChoiceNode);
            metaCategoriesPirate.Add(CardMetaCategory.TraderOffer);

            List<Ability> specialAbilitiesPirate = new List<Ability>();
            // Both sigils are passed in one list, so the card carries them together.
            specialAbilitiesPirate.Add(Ability.ActivatedDrawSkeleton);
            specialAbilitiesPirate.Add(Ability.Sharp);

            List<CardAppearanceBehaviour.Appearance> appearanceBehavioursPirate = new List<CardAppearanceBehaviour.Appearance>();
            appearanceBehavioursPirate.Add(CardAppearanceBehaviour.Appearance.GoldEmission);

            //Load the artwork for the card, this one is called Pirate.png. All the files are in the Artwork folder.
            byte[] PortraitArtworkPirate = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Pirate.png"));
            Texture2D PortraitTexturePirate = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitTexturePirate, PortraitArtworkPirate);

            //Loading pixel art from the files
            byte[] PixelArtworkPirate = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D PixelTexturePirate = new Texture2D(2, 2);
            ImageConversion.LoadImage(PixelTexturePirate, PixelArtworkPirate);

            List<Texture> specialPortraitsPirate = new List<Texture>();
            specialPortraitsPirate.Add(PixelTexturePirate);

            //Call the API to make a new card definition and save it in the API's library. Accepts a wide range of parameters so you can control many aspects of the card.
            cardCount++;
            // The tail refers to a card by its internal name "Parrot". That card has to exist in
            // the library when the tail is resolved, or this tail has nothing to point to.
            APIPlugin.NewCard.Add("Pirate", "Pirate", 2, 2, metaCategoriesPirate, CardComplexity.Simple, CardTemple.Nature, "A pilfering pirate", false, 2, 0, 0, null, SpecialStatIcon.None, null, null, null, specialAbilitiesPirate, null, null, null, null, null, null, false, false, null, PortraitTexturePirate, null, null, null, null, null, specialPortraitsPirate, null, null, new APIPlugin.TailIdentifier("Parrot", null, null));
        }

        //ENGINEER CARD
        private void AddEngineer()
        {
            //Create the meta categories for this card. This one will be available during choice nodes and in Trader battles.
            List<CardMetaCategory> metaCategoriesEngineer = new List<CardMetaCategory>();
            metaCategoriesEngineer.Add(CardMetaCategory.ChoiceNode);
            metaCategoriesEngineer.Add(CardMetaCategory.TraderOffer);

            List<Ability> specialAbilitiesEngineer = new List<Ability>();
            specialAbilitiesEngineer.Add(Ability.DeathShield);
            specialAbilitiesEngineer.Add(Ability.Deathtouch);

            List<CardAppearanceBehaviour.Appearance> appearanceBehavioursEngineer = new List<CardAppearanceBehaviour.Appearance>();
            appearanceBehavioursEngineer.Add(CardAppearanceBehaviour.Appearance.GoldEmission);

            //Load the artwork for the card, this one is called Engineer.png. All the files are in the Artwork folder.
            byte[] PortraitArtworkEngineer = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Engineer.png"));
            Texture2D PortraitTextureEngineer = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitTextureEngineer, PortraitArtworkEngineer);

            //Loading pixel art from the files
            byte[] PixelArtworkEngineer = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D PixelTextureEngineer = new Texture2D(2, 2);
            ImageConversion.LoadImage(PixelTextureEngineer, PixelArtworkEngineer);
            List<Texture> specialPortraitsEngineer = new List<Texture>();
            specialPortraitsEngineer.Add(PixelTextureEngineer);

            //Call the API to make a new card definition and save it in the API's library. Accepts a wide range of parameters so you can control many aspects of the card.
            cardCount++;
            // The Engineer carries the highest first cost among the common cards, 3, matching its
            // 4 attack and two sigils.
            APIPlugin.NewCard.Add("Engineer", "Engineer", 4, 2, metaCategoriesEngineer, CardComplexity.Simple, CardTemple.Nature, "A hard-working engineer", false, 3, 0, 0, null, SpecialStatIcon.None, null, null, null, specialAbilitiesEngineer, null, null, null, null, null, null, false, false, null, PortraitTextureEngineer, null, null, null, null, null, specialPortraitsEngineer, null, null, null);
        }

        //TIME TRAVEL CARD
        private void AddTimeTraveler()
        {
            //Create the meta categories for this card. This one will be available during choice nodes and in Trader battles.
            List<CardMetaCategory> metaCategoriesTimeTraveler = new List<CardMetaCategory>();
            metaCategoriesTimeTraveler.Add(CardMetaCategory.ChoiceNode);
            metaCategoriesTimeTraveler.Add(CardMetaCategory.TraderOffer);

            List<Ability> specialAbilitiesTimeTraveler = new List<Ability>();
            // The Time Traveler carries two sigils from one list, in the order added.
            specialAbilitiesTimeTraveler.Add(Ability.Flying);
            specialAbilitiesTimeTraveler.Add(Ability.Sentry);

            List<CardAppearanceBehaviour.Appearance> appearanceBehavioursTimeTraveler = new List<CardAppearanceBehaviour.Appearance>();
            // None is stored as the only entry here, so this list holds a value even though it
            // adds no look.
            appearanceBehavioursTimeTraveler.Add(CardAppearanceBehaviour.Appearance.None);

            //Load the artwork for the card, this one is called TimeTraveler.png. All the files are in the Artwork folder.
            byte[] PortraitArtworkTimeTraveler = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/TimeTraveler.png"));
            Texture2D PortraitTextureTimeTraveler = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitTextureTimeTraveler, PortraitArtworkTimeTraveler);

            //Loading pixel art from the files
            byte[] PixelArtworkTimeTraveler = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D PixelTextureTimeTraveler = new Texture2D(2, 2);
            ImageConversion.LoadImage(PixelTextureTimeTraveler, PixelArtworkTimeTraveler);
            List<Texture> specialPortraitsTimeTraveler = new List<Texture>();
            specialPortraitsTimeTraveler.Add(PixelTextureTimeTraveler);

            //Call the API to make a new card definition and save it in the API's library. Accepts a wide range of parameters so you can control many aspects of the card.
            cardCount++;
            // The internal name "TimeTraveler" has no space while the display name has one.
            // Anything that looks this card up must use the internal form.
            APIPlugin.NewCard.Add("TimeTraveler", "Time Traveler", 2, 3, metaCategoriesTimeTraveler, CardComplexity.Simple, CardTemple.Nature, "Where did this come from...", false, 3, 0, 0, null, SpecialStatIcon.None, null, null, null, specialAbilitiesTimeTraveler, null, null, null, null, null, null, false, false, null, PortraitTextureTimeTraveler, null, null, null, null, null, specialPortraitsTimeTraveler, null, null, null);
        }

        //SHOGUN CARD
        private void AddShogun()
        {
            //Create the meta categories for this card. This one is a rare card.
            List<CardMetaCategory> metaCategoriesShogun = new List<CardMetaCategory>();
            // Rare is the only category here, so unlike the other cards the Shogun is not offered
            // at plain choice nodes or by the trader.
            metaCategoriesShogun.Add(CardMetaCategory.Rare);

            List<Ability> specialAbilitiesShogun = new List<Ability>();
            specialAbilitiesShogun.Add(Ability.DrawCopyOnDeath);
            // The Shogun carries two sigils from one list, in the order added.
            specialAbilitiesShogun.Add(Ability.PreventAttack);

            //Add an appearance behaviour to the card - this gives the card a special golden look
            List<CardAppearanceBehaviour.Appearance> appearanceBehavioursShogun = new List<CardAppearanceBehaviour.Appearance>();
            appearanceBehavioursShogun.Add(CardAppearanceBehaviour.Appearance.GoldEmission);

            //Load the artwork for the card, this one is called Shogun.png. All the files are in the Artwork folder.
            byte[] PortraitArtworkShogun = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Shogun.png"));
            Texture2D PortraitTextureShogun = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitTextureShogun, PortraitArtworkShogun);

            //Loading pixel art from the files
            byte[] PixelArtworkShogun = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D PixelTextureShogun = new Texture2D(2, 2);
            ImageConversion.LoadImage(PixelTextureShogun, PixelArtworkShogun);
            List<Texture> specialPortraitsShogun = new List<Texture>();
            specialPortraitsShogun.Add(PixelTextureShogun);

            //Call the API to make a new card definition and save it in the API's library. Accepts a wide range of parameters so you can control many aspects of the card.
            cardCount++;
            // Shogun is the only card here whose appearance list is passed to the API, in the slot
            // just before the portrait. That is what gives it the golden look; the other cards
            // pass null in that slot.
            APIPlugin.NewCard.Add("Shogun", "Shogun", 4, 4, metaCategoriesShogun, CardComplexity.Simple, CardTemple.Nature, "A high-ranking shogun", false, 4, 0, 0, null, SpecialStatIcon.None, null, null, null, specialAbilitiesShogun, null, null, null, null, null, null, false, false, appearanceBehavioursShogun, PortraitTextureShogun, null, null, null, null, null, specialPortraitsShogun, null, null, null);
        }

        //Person
        private void AddPerson()
        {
            List<CardMetaCategory> metaCategoriesPerson = new List<CardMetaCategory>();
            metaCategoriesPerson.Add(CardMetaCategory.ChoiceNode);
            metaCategoriesPerson.Add(CardMetaCategory.TraderOffer);

            // The list is left empty, so the Person has no sigils.
            List<Ability> specialAbilitiesPerson = new List<Ability>();

            List<CardAppearanceBehaviour.Appearance> appearanceBehavioursPerson = new List<CardAppearanceBehaviour.Appearance>();
            appearanceBehavioursPerson.Add(CardAppearanceBehaviour.Appearance.GoldEmission);

            //Load the artwork for the card, this one is called Person.png. All the files are in the Artwork folder.
            byte[] PortraitArtworkPerson = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Person.png"));
            Texture2D PortraitTexturePerson = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitTexturePerson, PortraitArtworkPerson);

            //Loading pixel art from the files
            byte[] PixelArtworkPerson = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D PixelTexturePerson = new Texture2D(2, 2);
            ImageConversion.LoadImage(PixelTexturePerson, PixelArtworkPerson);
            List<Texture> specialPortraitsPerson = new List<Texture>();
            specialPortraitsPerson.Add(PixelTexturePerson);

            //Call the API to make a new card definition and save it in the API's library. Accepts a wide range of parameters so you can control many aspects of the card.
            cardCount++;
            // Unlike most of the cards, the first cost number here is 0 and the value 2 sits in
            // the next cost slot. The Person is therefore paid for with that second cost instead
            // of the first.
            APIPlugin.NewCard.Add("Person", "Person", 1, 1, metaCategoriesPerson, CardComplexity.Simple, CardTemple.Nature, "A regular joe, wait, how'd he get here?", false, 0, 2, 0, null, SpecialStatIcon.None, null, null, null, specialAbilitiesPerson, null, null, null, null, null, null, false, false, null, PortraitTexturePerson, null, null, null, null, null, specialPortraitsPerson, null, null, null);
        }

        //Soldier
        private void AddSoldier()
        {
            //Create the meta categories for this card. This one will be available during choice nodes and in Trader battles.
            List<CardMetaCategory> metaCategoriesSoldier = new List<CardMetaCategory>();
            metaCategoriesSoldier.Add(CardMetaCategory.ChoiceNode);
            metaCategoriesSoldier.Add(CardMetaCategory.TraderOffer);

            List<Ability> specialAbilitiesSoldier = new List<Ability>();
            // The Soldier carries a single sigil.
            specialAbilitiesSoldier.Add(Ability.DrawCopyOnDeath);

            List<CardAppearanceBehaviour.Appearance> appearanceBehavioursSoldier = new List<CardAppearanceBehaviour.Appearance>();
            appearanceBehavioursSoldier.Add(CardAppearanceBehaviour.Appearance.GoldEmission);

            //Load the artwork for the card, this one is called Soldier.png. All the files are in the Artwork folder.
            byte[] PortraitArtworkSoldier = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Soldier.png"));
            Texture2D PortraitTextureSoldier = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitTextureSoldier, PortraitArtworkSoldier);

            //Loading pixel art from the files
            byte[] PixelArtworkSoldier = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D PixelTextureSoldier = new Texture2D(2, 2);
            ImageConversion.LoadImage(PixelTextureSoldier, PixelArtworkSoldier);
            List<Texture> specialPortraitsSoldier = new List<Texture>();
            specialPortraitsSoldier.Add(PixelTextureSoldier);

            //Call the API to make a new card definition and save it in the API's library. Accepts a wide range of parameters so you can control many aspects of the card.
            cardCount++;
            // The Soldier uses the same cost layout as the Person: 0 in the first cost slot and 5
            // in the second.
            APIPlugin.NewCard.Add("Soldier", "Soldier", 2, 3, metaCategoriesSoldier, CardComplexity.Simple, CardTemple.Nature, "A soldier, still living a war", false, 0, 5, 0, null, SpecialStatIcon.None, null, null, null, specialAbilitiesSoldier, null, null, null, null, null, null, false, false, null, PortraitTextureSoldier, null, null, null, null, null, specialPortraitsSoldier, null, null, null);
        }

        //Shaman
        private void AddShaman()
        {
            //Create the meta categories for this card. This one will be available during choice nodes and in Trader battles.
            List<CardMetaCategory> metaCategoriesShaman = new List<CardMetaCategory>();
            metaCategoriesShaman.Add(CardMetaCategory.ChoiceNode);
            metaCategoriesShaman.Add(CardMetaCategory.TraderOffer);

            List<Ability> specialAbilitiesShaman = new List<Ability>();
            // The Shaman carries two sigils from one list.
            specialAbilitiesShaman.Add(Ability.Flying);
            specialAbilitiesShaman.Add(Ability.Scavenger);

            List<CardAppearanceBehaviour.Appearance> appearanceBehavioursShaman = new List<CardAppearanceBehaviour.Appearance>();
            appearanceBehavioursShaman.Add(CardAppearanceBehaviour.Appearance.GoldEmission);

            //Load the artwork for the card, this one is called Shaman.png. All the files are in the Artwork folder.
            byte[] PortraitArtworkShaman = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/Shaman.png"));
            Texture2D PortraitTextureShaman = new Texture2D(2, 2);
            ImageConversion.LoadImage(PortraitTextureShaman, PortraitArtworkShaman);

            //Loading pixel art from the files
            byte[] PixelArtworkShaman = File.ReadAllBytes(Path.Combine(Info.Location.Replace("LogicExpansion.dll", ""), "Artwork/LogicLogo.png"));
            Texture2D PixelTextureShaman = new Texture2D(2, 2);
            ImageConversion.LoadImage(PixelTextureShaman, PixelArtworkShaman);
            List<Texture> specialPortraitsShaman = new List<Texture>();
            specialPortraitsShaman.Add(PixelTextureShaman);

            //Call the API to make a new card definition and save it in the API's library. Accepts a wide range of parameters so you can control many aspects of the card.
            cardCount++;
            // Attack is 0 here, so the Shaman deals no damage by itself. Its cost sits in the
            // second cost slot, like the Person and Soldier.
            APIPlugin.NewCard.Add("Shaman", "Shaman", 0, 4, metaCategoriesShaman, CardComplexity.Simple, CardTemple.Nature, "A shaman from a secluded village", false, 0, 3, 0, null, SpecialStatIcon.None, null, null, null, specialAbilitiesShaman, null, null, null, null, null, null, false, false, null, PortraitTextureShaman, null, null, null, null, null, specialPortraitsShaman, null, null, null);
        }
    }
}

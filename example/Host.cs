using System;
using System.Reflection;
using APIPlugin;
using BepInEx;
using CardLoaderMod;
using DiskCardGame;

/// <summary>
/// Does the host's part for the plugin: the mod loader creates it with its config folder, the
/// engine calls its private Awake, and the API links the cards once every plugin has loaded.
/// </summary>
public static class Host
{
    public static void Start(string configFolder)
    {
        Paths.ConfigPath = configFolder;
        Plugin plugin = new Plugin();
        typeof(Plugin).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(plugin, null);
    }

    public static void Main(string[] args)
    {
        Start(args.Length > 0 ? args[0] : Paths.ConfigPath);
        NewCard.ResolveLinks();
        foreach (CardInfo card in NewCard.cards)
        {
            string links = (card.evolveParams == null ? "" : $", evolves into {card.evolveParams.evolution.name} in {card.evolveParams.turnsToEvolve}")
                + (card.iceCubeParams == null ? "" : $", ice cube {card.iceCubeParams.creatureWithin.name}")
                + (card.tailParams == null ? "" : $", tail {card.tailParams.tail.name}");
            Console.WriteLine($"{card.name} \"{card.displayedName}\" {card.baseAttack}/{card.baseHealth}, blood {card.cost}, bones {card.bonesCost}, "
                + $"abilities [{string.Join(", ", card.abilities)}], meta [{string.Join(", ", card.metaCategories)}]{links}");
        }
        foreach (NewAbility sigil in NewAbility.abilities)
        {
            Console.WriteLine($"Sigil \"{sigil.info.rulebookName}\" registered as ability {(int)sigil.ability}");
        }
    }
}

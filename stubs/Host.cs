// Stand-in for the host: BepInEx loads the plug-in and the game plays its calls.
using System;
using System.Reflection;

public static class Host
{
    public static void Message(object target, string name)
    {
        // Finds only non-public methods, while Unity calls Awake and OnEnable regardless of
        // access.
        target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, null);
    }

    public static void Main()
    {
        Message(new ChilloutForcedPVP.Plugin(), "Awake");
        var player = new Player();
        player.OnSpawned(false);
        Console.WriteLine($"Spawned: PvP {player.m_pvp}");
        player.SetPVP(false);
        Console.WriteLine($"SetPVP(false): PvP {player.IsPVPEnabled()}, can switch {player.CanSwitchPVP()}");
        var inventory = new InventoryGui();
        Message(inventory, "OnEnable");
        Console.WriteLine($"Inventory: toggle on {inventory.m_pvp.isOn}, interactable {inventory.m_pvp.interactable}");
    }
}

/*
 * Checks that once the plug-in's Awake has run, PvP stays forced on: SetPVP(false) leaves it on,
 * switching is refused, spawning turns it on, and the inventory shows the toggle on and locked.
 */
using Xunit;

public class PluginTests
{
    /// <summary>
    /// Runs Awake once, before any test in this class uses Player or InventoryGui.
    /// </summary>
    static PluginTests()
    {
        Host.Message(new ChilloutForcedPVP.Plugin(), "Awake");
    }

    [Fact]
    public void PvpCannotBeTurnedOff()
    {
        var player = new Player();
        Assert.True(player.IsPVPEnabled());
        player.SetPVP(false);
        Assert.True(player.m_pvp);
    }

    [Fact]
    public void PlayerCannotSwitchPvp()
    {
        Assert.False(new Player().CanSwitchPVP());
    }

    [Fact]
    public void SpawningTurnsPvpOn()
    {
        var player = new Player();
        player.OnSpawned(false);
        Assert.True(player.m_pvp);
    }

    [Fact]
    public void InventoryShowsToggleOnAndLocked()
    {
        var inventory = new InventoryGui();
        Host.Message(inventory, "OnEnable");
        Assert.True(inventory.m_pvp.isOn);
        Assert.False(inventory.m_pvp.interactable);
        // Passes only if OnEnable does not throw when the toggle is null.
        Host.Message(new InventoryGui { m_pvp = null }, "OnEnable");
    }
}

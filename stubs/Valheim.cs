// Stand-in for the game Valheim.
using UnityEngine.UI;

public class Player
{
    public bool m_pvp;

    public void SetPVP(bool enabled)
    {
        m_pvp = enabled;
    }

    public bool IsPVPEnabled()
    {
        return m_pvp;
    }

    public bool CanSwitchPVP()
    {
        return true;
    }

    /// <summary>
    /// Empty body, unlike the game's spawn handling.
    /// </summary>
    public void OnSpawned(bool spawnValkyrie)
    {
    }
}

public class InventoryGui
{
    public Toggle m_pvp = new();

    private void OnEnable()
    {
    }
}

// Stand-in for the Unity engine's UI Toggle.
namespace UnityEngine.UI
{
    public class Toggle
    {
        /// <summary>
        /// A plain field, while Unity's isOn setter notifies listeners.
        /// </summary>
        public bool isOn;

        public bool interactable = true;

        public void SetIsOnWithoutNotify(bool value)
        {
            isOn = value;
        }
    }
}

// Stand-in for the Unity engine's UI Button: pressing it is invoking onClick.
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Button
    {
        public UnityEvent onClick = new UnityEvent();
    }
}

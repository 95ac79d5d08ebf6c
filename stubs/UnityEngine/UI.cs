// Stand-in for Unity's UI module (UnityEngine.UI, UnityEngine.Events): Button, Image and Text keep the
// values the scripts set; nothing is drawn. A Button's onClick stands in for the inspector's click wiring.
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        private readonly List<UnityAction> listeners = new List<UnityAction>();
        public void AddListener(UnityAction call) => listeners.Add(call);
        public void Invoke()
        {
            foreach (var l in listeners.ToArray()) l();
        }
    }
}

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color { get; set; } = Color.white;
        public RectTransform rectTransform => Engine.MakeRectTransform(gameObject);
    }

    public class Image : Graphic
    {
        public float fillAmount { get; set; } = 1f;
    }

    public class Text : Graphic
    {
        public string text { get; set; } = "";
    }

    public class Selectable : Behaviour
    {
        private Image targetImage;
        public Image image { get { return targetImage ?? GetComponent<Image>(); } set { targetImage = value; } }
    }

    public class Button : Selectable
    {
        public class ButtonClickedEvent : Events.UnityEvent { }
        public ButtonClickedEvent onClick { get; } = new ButtonClickedEvent();
    }
}

// Stand-in for Unity's event system (UnityEngine.EventSystems): the pointer data and handler interfaces
// that an on-screen control receives; a test or the start calls the handlers as a touch would.
namespace UnityEngine.EventSystems
{
    public class EventSystem : MonoBehaviour { }

    public class PointerEventData
    {
        public PointerEventData(EventSystem eventSystem) { }
        public Vector2 position { get; set; }
        public Camera pressEventCamera { get; set; }
    }

    public interface IPointerDownHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IPointerUpHandler { void OnPointerUp(PointerEventData eventData); }
    public interface IDragHandler { void OnDrag(PointerEventData eventData); }
}

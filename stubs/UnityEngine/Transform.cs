// Stand-in for the Unity engine's Transform and RectTransform: parent and child order, local and world
// position, rotation and scale, and the moves the scripts make (Rotate, Translate, LookAt).
using System.Collections.Generic;

namespace UnityEngine
{
    public enum Space { World, Self }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        private Transform parentTransform;
        private Quaternion localRot = Quaternion.identity;

        public Vector3 localPosition { get; set; }
        public Vector3 localScale { get; set; } = Vector3.one;
        public Quaternion localRotation { get { return localRot; } set { localRot = value.Normalized(); } }

        public Transform parent { get { return parentTransform; } set { SetParent(value, true); } }
        public Transform GetChild(int index) => children[index];

        public void SetParent(Transform newParent, bool worldPositionStays = true)
        {
            if (newParent == parentTransform) return;
            Vector3 pos = position;
            Quaternion rot = rotation;
            if (parentTransform != null) Engine.RemoveRef(parentTransform.children, this);
            parentTransform = newParent;
            newParent?.children.Add(this);
            // Only position and rotation are restored here, and localScale is left as it was;
            // Unity's SetParent with worldPositionStays also adjusts localScale so that the world
            // scale stays the same.
            if (worldPositionStays)
            {
                position = pos;
                rotation = rot;
            }
        }

        internal Vector3 lossyScale => parentTransform == null ? localScale : Vector3.Scale(parentTransform.lossyScale, localScale);

        public Vector3 position
        {
            get { return parentTransform == null ? localPosition : parentTransform.TransformPoint(localPosition); }
            set { localPosition = parentTransform == null ? value : parentTransform.InverseTransformPoint(value); }
        }

        public Quaternion rotation
        {
            get { return parentTransform == null ? localRot : parentTransform.rotation * localRot; }
            set { localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value; }
        }

        public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
        public Vector3 forward => rotation * Vector3.forward;
        public Vector3 up => rotation * Vector3.up;
        internal Vector3 right => rotation * Vector3.right;

        internal Vector3 TransformPoint(Vector3 point)
        {
            var p = localPosition + localRot * Vector3.Scale(localScale, point);
            return parentTransform == null ? p : parentTransform.TransformPoint(p);
        }

        internal Vector3 InverseTransformPoint(Vector3 point)
        {
            var p = parentTransform == null ? point : parentTransform.InverseTransformPoint(point);
            var q = Quaternion.Inverse(localRot) * (p - localPosition);
            return new Vector3(Div(q.x, localScale.x), Div(q.y, localScale.y), Div(q.z, localScale.z));
        }

        private static float Div(float a, float b) => b == 0 ? 0 : a / b;

        public void Rotate(float xAngle, float yAngle, float zAngle, Space relativeTo = Space.Self) =>
            Rotate(new Vector3(xAngle, yAngle, zAngle), relativeTo);

        public void Rotate(Vector3 eulers, Space relativeTo = Space.Self)
        {
            if (relativeTo == Space.Self) localRotation = localRot * Quaternion.Euler(eulers);
            else rotation = Quaternion.Euler(eulers) * rotation;
        }

        public void Translate(Vector3 translation, Space relativeTo = Space.Self) =>
            position += relativeTo == Space.World ? translation : rotation * translation;

        public void LookAt(Vector3 worldPosition)
        {
            var dir = worldPosition - position;
            if (dir.magnitude > 1e-5f) rotation = Quaternion.LookRotation(dir, Vector3.up);
        }


        internal void TakePlaceOf(Transform other)
        {
            CopyFrom(other);
            parentTransform = other.parentTransform;
            if (parentTransform != null) parentTransform.children[parentTransform.children.FindIndex(c => ReferenceEquals(c, other))] = this;
            foreach (var child in other.children)
            {
                child.parentTransform = this;
                children.Add(child);
            }
            other.children.Clear();
            other.parentTransform = null;
        }

        internal void CopyFrom(Transform other)
        {
            localPosition = other.localPosition;
            localRot = other.localRot;
            localScale = other.localScale;
            if (other is RectTransform r && this is RectTransform me)
            {
                me.sizeDelta = r.sizeDelta;
                me.anchoredPosition = r.anchoredPosition;
            }
        }
    }

    /// <summary>The transform of a UI object; AddComponent&lt;RectTransform&gt; turns an object's Transform into one.</summary>
    public sealed class RectTransform : Transform
    {
        public Vector2 sizeDelta { get; set; } = new Vector2(100, 100);
        public Vector2 anchoredPosition { get; set; }
    }

    public static class RectTransformUtility
    {
        /// <summary>An overlay canvas: the screen point's offset from the rectangle's position.</summary>
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            // This stub ignores cam and the rectangle's rotation and scale, and always returns
            // true. Unity casts the point onto the rectangle's plane and can return false, so the
            // two agree only for an unrotated, unscaled rectangle.
            localPoint = screenPoint - (Vector2)rect.position;
            return true;
        }
    }
}

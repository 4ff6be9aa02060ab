// Part of the stand-in for the Unity engine: Component, Behaviour and Transform (the hierarchy).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Component, Behaviour and Transform pass lookups and messages on to the owning GameObject,
    /// keep the enable and start state that EngineLoop drives, and keep a parent and child tree
    /// whose world position, rotation and scale come from the parents' matrices.
    /// </summary>
    public class Component : Object
    {
        internal GameObject gameObjectField;

        public GameObject gameObject { get { return gameObjectField; } }
        public Transform transform { get { return gameObjectField == null ? null : gameObjectField.transform; } }

        public override string name
        {
            get { return gameObjectField == null ? base.name : gameObjectField.name; }
            set { if (gameObjectField == null) base.name = value; else gameObjectField.name = value; }
        }

        public T GetComponent<T>() { return gameObjectField.GetComponent<T>(); }
        public Component GetComponent(Type type) { return gameObjectField.GetComponent(type); }
        public T[] GetComponents<T>() { return gameObjectField.GetComponents<T>(); }
        public T GetComponentInChildren<T>() { return gameObjectField.GetComponentInChildren<T>(); }
        public T[] GetComponentsInChildren<T>() { return gameObjectField.GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return gameObjectField.GetComponentsInChildren<T>(includeInactive); }
        public void SendMessage(string methodName, SendMessageOptions options) { gameObjectField.SendMessage(methodName, options); }
        public void SendMessage(string methodName, object value, SendMessageOptions options) { gameObjectField.SendMessage(methodName, value, options); }
        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options) { gameObjectField.BroadcastMessage(methodName, parameter, options); }

        internal override void DestroyNow()
        {
            if (destroyed) return;
            if (this is Transform)
            {
                Debug.LogError("Can't destroy Transform component of '" + name + "'.");
                return;
            }
            if (this is Behaviour) EngineLoop.DisableForDestroy((Behaviour)this);
            if (this is MonoBehaviour) EngineLoop.CallDestroyMessage((MonoBehaviour)this);
            if (gameObjectField != null) gameObjectField.components.Remove(this);
            destroyed = true;
        }
    }

    public class Behaviour : Component
    {
        internal bool enabledField = true;
        internal bool awoken;        // Awake has run
        internal bool enabledState;  // OnEnable has run without a matching OnDisable
        internal bool started;       // Start has run

        public bool enabled
        {
            get { return enabledField; }
            set
            {
                if (enabledField == value) return;
                enabledField = value;
                if (gameObjectField != null) EngineLoop.RefreshBehaviour(this);
            }
        }

        public bool isActiveAndEnabled
        {
            get { return enabledField && gameObjectField != null && gameObjectField.activeInHierarchy && !destroyed; }
        }
    }

    public class Transform : Component, IEnumerable
    {
        internal Transform parentField;
        internal readonly List<Transform> children = new List<Transform>();
        internal Vector3 localPositionField;
        internal Quaternion localRotationField = Quaternion.identity;
        internal Vector3 localScaleField = Vector3.one;

        public Vector3 localPosition { get { return localPositionField; } set { localPositionField = value; } }
        public Quaternion localRotation { get { return localRotationField; } set { localRotationField = value; } }
        public Vector3 localScale { get { return localScaleField; } set { localScaleField = value; } }

        public Vector3 position
        {
            get { return parentField == null ? localPositionField : parentField.localToWorldMatrix.MultiplyPoint3x4(localPositionField); }
            set { localPositionField = parentField == null ? value : parentField.worldToLocalMatrix.MultiplyPoint3x4(value); }
        }

        public Quaternion rotation
        {
            get { return parentField == null ? localRotationField : parentField.rotation * localRotationField; }
            set { localRotationField = parentField == null ? value : Quaternion.Inverse(parentField.rotation) * value; }
        }

        public Vector3 eulerAngles
        {
            get { return rotation.eulerAngles; }
            set { rotation = Quaternion.Euler(value); }
        }

        internal Vector3 lossyScale
        {
            get { return parentField == null ? localScaleField : Vector3.Scale(parentField.lossyScale, localScaleField); }
        }

        public Matrix4x4 localToWorldMatrix
        {
            get
            {
                Matrix4x4 local = Matrix4x4.TRS(localPositionField, localRotationField, localScaleField);
                return parentField == null ? local : parentField.localToWorldMatrix * local;
            }
        }

        public Matrix4x4 worldToLocalMatrix { get { return localToWorldMatrix.inverse; } }

        public Transform parent
        {
            get { return parentField; }
            set { SetParent(value, true); }
        }

        public void SetParent(Transform newParent, bool worldPositionStays)
        {
            if (newParent == parentField) return;
            for (Transform t = newParent; t != null; t = t.parentField)
                if (t == this) { Debug.LogError("Can't parent a transform below itself."); return; }
            Vector3 pos = position, scale = lossyScale;
            Quaternion rot = rotation;
            if (parentField != null) parentField.children.Remove(this);
            parentField = newParent;
            if (newParent != null) newParent.children.Add(this);
            if (worldPositionStays)
            {
                position = pos;
                rotation = rot;
                Vector3 ps = newParent == null ? Vector3.one : newParent.lossyScale;
                localScaleField = new Vector3(ps.x == 0 ? 0 : scale.x / ps.x, ps.y == 0 ? 0 : scale.y / ps.y, ps.z == 0 ? 0 : scale.z / ps.z);
            }
            GameObject go = gameObjectField;
            if (newParent != null && newParent.gameObjectField.attached && !go.attached) go.AttachNew();
            else EngineLoop.RefreshActivation(go);
        }

        // Finds a child by name or path "a/b". Below a placeholder (art that is not there) a missing
        // child is made as a blank placeholder, so code reaching into the art keeps working.
        public Transform Find(string name)
        {
            Transform t = this;
            foreach (string part in name.Split('/'))
            {
                Transform next = t.FindDirect(part);
                if (next == null)
                {
                    // Unity's Find gives null for any missing child. This stub does the same only
                    // when the current object is not a placeholder; below a placeholder it makes
                    // the missing child instead, so the call never returns null there.
                    if (!t.gameObjectField.isPlaceholder) return null;
                    GameObject child = new GameObject(part, true);
                    child.isPlaceholder = true;
                    child.isAsset = t.gameObjectField.isAsset;
                    child.transform.parentField = t;
                    t.children.Add(child.transform);
                    if (t.gameObjectField.attached) child.AttachNew();
                    next = child.transform;
                }
                t = next;
            }
            return t;
        }

        Transform FindDirect(string part)
        {
            foreach (Transform c in children)
                if (c.gameObjectField.name == part) return c;
            return null;
        }

        public IEnumerator GetEnumerator()
        {
            return children.ToArray().GetEnumerator();
        }
    }
}

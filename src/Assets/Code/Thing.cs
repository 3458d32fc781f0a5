using Assets.Code.Maps;
using System.Collections;
using UnityEngine;
using UnityEngine.Networking;

namespace Assets.Code
{
    /// <summary>
    /// Base class for all actors.
    /// </summary>
    public class Thing : MonoBehaviour
    {
        /// <summary>
        /// Whether this object can't move.
        /// </summary>
        public bool IsSuperStatic;

        /// <summary>
        /// -1 means not registered with the Map, so Remove skips unregistering.
        /// </summary>
        public int ID = -1;

        /// <summary>
        /// Removes this object from the scene.
        /// </summary>
        public void Remove()
        {
            if (ID != -1)
                Map.Instance.Remove(this);

            //No need to destory on the client as the server handles it (which then informs the clients).
            if (CustomNetworkManager.IsClient)
                return;

            // When called from OnDestroy, the GameObject is already being destroyed.
            if (gameObject != null)
                Destroy(gameObject);
        }

        /// <summary>
        /// The coroutine runs on the Map rather than on this object, because a coroutine cannot run
        /// on an inactive GameObject.
        /// </summary>
        protected virtual void Awake()
        {
            //Because the only non-batchable thing in this game is the trees and the grass,
            //the best performance comes statically batching everything else.
            if (GetType() == typeof(Thing))
                Map.Instance?.StartCoroutine(ActivateAfter(gameObject, 0.1f));

            if (Map.Instance != null)
                Map.Instance.Add(this);
        }

        IEnumerator ActivateAfter(GameObject o, float time)
        {
            yield return new WaitForSeconds(time);

            // The object may be destroyed during the wait.
            if (o != null)
                o.SetActive(true);
        }

        protected virtual void OnDestroy()
        {
            // Skips removal when destroyed outside play mode, such as in the editor.
            if (Application.isPlaying)
                Remove();
        }
    }
}

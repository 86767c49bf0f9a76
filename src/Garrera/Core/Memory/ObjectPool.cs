using UnityEngine;

namespace Garrera.Core.Memory
{
    /// <summary>
    /// Allocates a Prefab and manages it as an object pool.
    /// </summary>
    public abstract class ObjectPool : MonoBehaviour
    {
        #region Fields

        /// <summary>
        /// Should the pool preallocates the instances?
        /// </summary>
        [SerializeField]
        bool preAllocate = true;

        /// <summary>
        /// Should we execute the Reset existing in objects being returned?
        /// </summary>
        [Header("Callbacks"), SerializeField]
        bool executeReset = true;

        #endregion

        #region Header - Pool
        [Header("Pool")]
        /// <summary>
        /// The prefab to instantiate.
        /// </summary>
        public GameObject Prefab;

        /// <summary>
        /// The initial capacity of the pool.
        /// </summary>
        [SerializeField]
        int initialCapacity;

        /// <summary>
        /// Whether to automatically grow the pool as needed or not.
        /// </summary>
        [SerializeField]
        bool allowGrowth;

        #endregion

        #region Properties

        /// <summary>
        /// Pool capacity.
        /// </summary>
        public int Capacity { get { return pool.Length; } }

        /// <summary>
        /// Pool initial capacity.
        /// </summary>
        public int InitialCapacity { get { return initialCapacity; } }

        /// <summary>
        /// Whether to preallocate instances.
        /// </summary>
        public bool PreAllocate { get { return preAllocate; } }

        /// <summary>
        /// Whether growth of the pool is allowed.
        /// </summary>
        public bool AllowGrowth { get { return allowGrowth; } }

        /// <summary>
        /// Whether Execute will be called on any existing Reset implementations in returned instances.
        /// </summary>
        public bool ExecuteReset { get { return executeReset; } }

        /// <summary>
        /// Number of objects currently in use.
        /// </summary>
        public int UsedCount { get { return head; } }

        /// <summary>
        /// Number of allocated prefab instances.
        /// </summary>
        public int AllocatedCount { get; private set; }
        #endregion

        #region Pool management
        /// <summary>
        /// Gets an instance from the pool.
        /// If the pool is depleted and automatic growth is disabled, null will be
        /// returned.
        /// </summary>
        public GameObject Get(Transform parent = null)
        {
            // Invariant: pool[0..head) holds objects in use, and pool[head..) holds idle objects
            // or null slots not yet allocated.
            if(UsedCount >= Capacity)
            {
                if (allowGrowth)
                {
                    // Doubles the capacity (4 becomes 8). Max(1, …) lets a pool with capacity 0
                    // grow at all. The new slots are null until used.
                    var newPool = new GameObject[Mathf.Max(1, pool.Length * 2)];
                    for (int i = 0; i < pool.Length; ++i)
                    {
                        newPool[i] = pool[i];
                    }
                    pool = newPool;
                }
                else
                {
                    Debug.LogWarning("Allocating beyond object pool size (" + pool.Length + ")");
                    return null;
                }
            }

            var obj = pool[head];

            // Null when preAllocate is off or after growth. The slot is filled lazily.
            if(obj == null)
            {
                obj = Allocate();
                pool[head] = obj;
            }

            // worldPositionStays is false, so the local reset below is relative to the new parent.
            // A null parent moves the object to the scene root.
            obj.transform.SetParent(parent, false);
            obj.transform.localPosition = Vector3.zero;
            obj.transform.localRotation = Quaternion.identity;
            obj.transform.localScale = Vector3.one;

            obj.SetActive(true);
            head++;
            return obj;
        }

        /// <summary>
        /// Returns an instance to the pool.
        /// If the instance is not managed by the pool, nothing will be done.
        /// </summary>
        public void Return(GameObject item)
        {
            if (item == null)
                return;

            // Only the in-use range is searched.
            for (int i = 0; i < head; ++i)
            {
                if (pool[i] == item)
                {
                    if (executeReset)
                    {
                        foreach (IResetable resetable in item.GetComponentsInChildren<IResetable>())
                            resetable.Reset();
                    }
                    item.SetActive(false);
                    item.transform.SetParent(transform, false);

                    // Swaps the item with the last in-use slot so in-use objects stay packed at
                    // the front and the item becomes the first idle one.
                    pool[i] = pool[head - 1];
                    pool[head - 1] = item;
                    head--;
                    return;
                }
            }

            // Finding the item in the idle range means it was returned twice. It is left
            // untouched.
            for (int i = head; i < pool.Length; i++)
            {
                if (pool[i] == item)
                {
                    Debug.LogWarning("Returning already returned object to pool: " + item);
                    return;
                }
            }

            Debug.LogWarning("Returning unpooled object to pool: " + item);
        }

        #endregion

        #region Allocation
        GameObject[] pool;
        int head;

        /// <summary>
        /// New instances start inactive under the pool. AllocatedCount counts every instance ever
        /// created, including after growth.
        /// </summary>
        GameObject Allocate()
        {
            var obj = Instantiate(Prefab);
            obj.SetActive(false);
            obj.transform.SetParent(transform, false);
            AllocatedCount++;
            return obj;
        }

        /// <summary>
        /// initialCapacity 0 leaves an empty array. Get then fails unless allowGrowth is on.
        /// </summary>
        void Awake()
        {
            pool = new GameObject[initialCapacity];
            head = 0;

            if (preAllocate)
            {
                for (int i = 0; i < pool.Length; ++i)
                {
                    pool[i] = Allocate();
                }
            }
        }
        #endregion
    }
}

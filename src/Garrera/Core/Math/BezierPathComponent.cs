/*
 * Exposes a serialized BezierPathAsset as an IBezierPath, alongside a drag-plane setting;
 * assigning any other IBezierPath type stores null.
 */
using System;
using UnityEngine;

namespace Garrera.Core.Math
{
    public class BezierPathComponent : MonoBehaviour
    {
        #region Fields

        [SerializeField, HideInInspector]
        BezierPathAsset pathAsset;
        public AxisPlane DragPlane;

        #endregion

        #region Properties
        public virtual IBezierPath Path
        {
            get { return pathAsset; }
            set { pathAsset = value as BezierPathAsset; }
        }
        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// A mill's production slots. Its slots are the refinements whose slot id starts with typeId:
/// busy while a product is made, ready once it is done, free again once it is collected.
/// </summary>
public class SlotQueueController : MonoBehaviour
{
    public enum EventType
    {
        ProductStarted,
        ProductCompleted,
        ProductCollected
    }

    [SerializeField]
    protected MillStaticData.Category m_Category;

    [SerializeField]
    protected int m_InstanceId;

    [SerializeField]
    protected string m_TypeId;

    [SerializeField]
    private int m_UnlockedSlots = 2;

    public event Action<EventType> OnEventTriggered = (evt) => { };

    private readonly HashSet<string> m_Completed = new HashSet<string>();

    public MillStaticData.Category Category
    {
        get { return m_Category; }
    }

    public int InstanceId
    {
        get { return m_InstanceId; }
    }

    public string typeId
    {
        get { return m_TypeId; }
    }

    private IEnumerable<Refinement> Slots
    {
        get { return Refinements.Contents.Values.Where(refinement => refinement.SlotId.IndexOf(typeId) == 0).ToList(); }
    }

    public int GetUnlockedSlotCount()
    {
        return m_UnlockedSlots;
    }

    public int GetBusySlotCount()
    {
        return Slots.Count(refinement => !refinement.isCompleted);
    }

    public int GetReadySlotCount()
    {
        return Slots.Count(refinement => refinement.isCompleted);
    }

    /// <summary>
    /// A product button: starts the product in the first free slot, if there is one.
    /// </summary>
    public void StartProduct(int productId)
    {
        for (int i = 0; i < m_UnlockedSlots; i++)
        {
            string slotId = typeId + "_" + i;
            if (!Refinements.Contents.ContainsKey(slotId))
            {
                Refinements.Contents[slotId] = new Refinement
                {
                    ProductId = productId,
                    SlotId = slotId,
                    startTime = (uint)TimerManager.instance.GetNowTimeSpan().TotalSeconds,
                    duration = (uint)ProductStaticData.Get(productId).time
                };
                Refinements.Save();
                OnEventTriggered(EventType.ProductStarted);
                return;
            }
        }
    }

    /// <summary>
    /// The collect button: takes every ready product out of its slot.
    /// </summary>
    public void Collect()
    {
        foreach (Refinement ready in Slots.Where(refinement => refinement.isCompleted))
        {
            Refinements.Contents.Remove(ready.SlotId);
            m_Completed.Remove(ready.SlotId);
        }
        Refinements.Save();
        OnEventTriggered(EventType.ProductCollected);
    }

    protected virtual void Update()
    {
        foreach (Refinement done in Slots.Where(refinement => refinement.isCompleted && !m_Completed.Contains(refinement.SlotId)))
        {
            m_Completed.Add(done.SlotId);
            OnEventTriggered(EventType.ProductCompleted);
        }
    }
}

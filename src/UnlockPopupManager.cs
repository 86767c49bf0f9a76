/*
 * Base for unlock popups: every method is an empty virtual hook except TryUnlock, which throws, so
 * subclasses must override it.
 */
using UnityEngine;

public class UnlockPopupManager : MonoBehaviour
{
	public delegate void UpdateDelegate();

	public GameObject localCloseButton;
	/// <summary>
	/// Callback that subclasses may invoke from CallDelegate.
	/// </summary>
	public UpdateDelegate OnButtonDown;

	public virtual void Configure(int roomId, UnlockRoomManager.RoomType roomType, bool forceUnlockable = false)
	{
	}

	public virtual void ConfigureButton(bool buttonEnabled, int amount, bool showUnlockIcon = true)
	{
	}

	public virtual void SetCost(int amount)
	{
	}

	public virtual void SetDescription(string val)
	{
	}

	public virtual void CallDelegate()
	{
	}

	public virtual void DismissPopup()
	{
	}

	public virtual bool TryUnlock(UnlockRoomManager unlockRoomManager)
	{
		throw new System.NotImplementedException("Please don't be lazy.");
	}
}

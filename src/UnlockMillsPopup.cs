/*
 * Drives the popup for unlocking mill and village house rooms. Configure reads the room's
 * soft-currency cost from GameConfig. TryUnlock later spends that cost, or, when the player is
 * short, opens a popup that covers the gap with premium currency. ConfigureButton switches between
 * a locked view with an unlock button and an unlocking view with a speedup button. SetCost and
 * SetDescription write into whichever view is active, so they depend on ConfigureButton having run
 * first.
 */
using System;
using System.Collections.Generic;

using CollectionExtensions;

using UnityEngine;
using UnityEngine.UI;

public class UnlockMillsPopup : UnlockPopupManager
{
	public Sprite unlockButtonIcon;

	public Image m_UnlockActionIcon;
	public Image m_UnlockCurrencyIcon;
	public TMPro.TMP_Text m_UnlockDescriptionText;
	public Button m_UnlockButton;
	public TMPro.TMP_Text  m_UnlockCostText;

	public Image m_SpeedupCurrencyIcon;
	public Button m_SpeedupButton;
	public TMPro.TMP_Text  m_SpeedupTimerText;
	public TMPro.TMP_Text  m_SpeedupCostText;

	public GameObject m_LockedGroup;
	public GameObject m_UnlockingGroup;

	/// <summary>
	/// Stays at Int32.MaxValue until Configure reads a cost. Configure leaves it unchanged for any
	/// room type other than the three it handles.
	/// </summary>
	private int m_CostSoftCurrency1 = Int32.MaxValue;

	public Sprite m_iconSoftCurrency = null;
	public Sprite m_iconPremiumCurrency = null;

	private void Start()
	{
		// Only the first TMP_Text found under this object gets rich text enabled.
		GetComponentInChildren<TMPro.TMP_Text>().richText = true;
	}

	public override void Configure(int roomId, UnlockRoomManager.RoomType roomType, bool forceUnlockable = false)
	{
		// Picks the config table by room type. roomId must be a key of that table, or the
		// Dictionary indexer below throws KeyNotFoundException.
		Dictionary<int, Dictionary<string, object>> configMill;
		if (roomType == UnlockRoomManager.RoomType.SERIAL_MILL)
		{
			configMill = GameConfig.Instance.mills_serial;
		}
		else if (roomType == UnlockRoomManager.RoomType.PARALLEL_MILL)
		{
			configMill = GameConfig.Instance.mills_parallel;
		}
		else if (roomType == UnlockRoomManager.RoomType.VILLAGE_HOUSE)
		{
			configMill = GameConfig.Instance.mills_base;
		}
		else
		{
			return;
		}

		m_CostSoftCurrency1 = configMill[roomId].GetAs<string, object, int>("cost_soft_currency1", 0);

		TutorialEventHandler.Dispatch(TutorialEventHandler.TutorialEvent.UNLOCK_MILLS_POPUP_SHOWED);
	}

	public override bool TryUnlock(UnlockRoomManager unlockRoomManager)
	{
		if (Currency.Instance.CanAffordSoft1(m_CostSoftCurrency1))
		{
			Currency.Instance.DeductSoft1(m_CostSoftCurrency1, Currency.CoinSpendType.Unknown);
			unlockRoomManager.StartUnlock();
			return true;
		}
		else
		{
			// Shortfall in soft currency; for example, a cost of 500 with 300 held gives 200.
			var extraAmountNeeded = m_CostSoftCurrency1 - Currency.Instance.SoftCurrency1;

			// Before the tutorial end level the player only sees the floating not-enough text, not
			// the buy popup.
			if(ProgressionModel.Instance.IsBeforeTutorialEndLevel())
			{
				FloatingFeedbackTextManager.Instance.ShowNotEnoughSC1Text();
				return false;
			}

			// try and pull up the buy missing resources window instead
			var buyPopupPrefab = Resources.Load<BuyMissingResourcesPopup>(typeof(BuyMissingResourcesPopup).Name);
			if(null == buyPopupPrefab)
			{
				FloatingFeedbackTextManager.Instance.ShowNotEnoughSC1Text();
				return false;
			}

			var newPopup = PopUpController.Instance.ShowPopup(buyPopupPrefab.gameObject, true, false, true, true);
			if(null == newPopup)
			{
				FloatingFeedbackTextManager.Instance.ShowNotEnoughSC1Text();
				return false;
			}
			BuyMissingResourcesPopup buyPopup = newPopup.GetComponent<BuyMissingResourcesPopup>();
			buyPopup.InitializeWithSoftCurrencies(extraAmountNeeded);
			// On confirm, with the example above, this deducts 300 soft currency (the amount held
			// when TryUnlock ran) plus premiumCost. It then dismisses the popup, starts the unlock
			// and reconfigures this popup.
			buyPopup.OnConfirm += (int premiumCost) =>
			{
				if (Currency.Instance.PremiumCurrency >= premiumCost)
				{
					Currency.Instance.DeductSoft1(m_CostSoftCurrency1 - extraAmountNeeded, Currency.CoinSpendType.Unknown);
					Currency.Instance.DeductPremium(premiumCost, Currency.GemSpendType.Unknown);
					PopUpController.Instance.DismissPopup();
					unlockRoomManager.StartUnlock();
					unlockRoomManager.ConfigurePopup();
				}
				else
				{
					FloatingFeedbackTextManager.Instance.ShowText(TextManager.Instance.GetText("floating_text-not_enough_premiumCurrency"), 100f, 2f);
				}
			};
			buyPopup.OnClose += () =>
			{
				PopUpController.Instance.DismissPopup();
			};

			// Returns false even when the buy popup opened, because the unlock then happens only
			// through the OnConfirm handler.
			return false;
		}
	}

	public override void ConfigureButton(bool buttonEnabled, int amount, bool showUnlockIcon = true)
	{
		// The groups are switched before SetCost runs, because SetCost picks its text field by
		// which one is active in the hierarchy.
		if (buttonEnabled)
		{
			if (showUnlockIcon)
			{
				m_LockedGroup.gameObject.SetActive(true);
				m_UnlockingGroup.gameObject.SetActive(false);
				m_UnlockButton.gameObject.SetActive(true);
				m_UnlockActionIcon.sprite = unlockButtonIcon;
				m_UnlockCurrencyIcon.sprite = m_iconSoftCurrency;
			}
			else
			{
				m_LockedGroup.gameObject.SetActive(false);
				m_UnlockingGroup.gameObject.SetActive(true);
				m_SpeedupButton.gameObject.SetActive(true);
				m_SpeedupCurrencyIcon.sprite = m_iconPremiumCurrency;
				PopUpController.Instance.SetBackgroundEnabled(false, false);
				PopUpController.Instance.ShowCloseButton(true);
			}
			SetCost(amount);
		}
		else
		{
			// The null checks let the disabled state apply even where a button is not assigned.
			if (null != m_UnlockButton)
			{
				m_UnlockButton.gameObject.SetActive(false);
			}

			if (null != m_SpeedupButton)
			{
				m_SpeedupButton.gameObject.SetActive(false);
			}
		}
	}

	public override void SetCost(int amount)
	{
		if (m_UnlockCostText.gameObject.activeInHierarchy)
		{
			m_UnlockCostText.text = amount.ToString();
		}
		else if (m_SpeedupCostText.gameObject.activeInHierarchy)
		{
			// A zero speedup cost shows the localized free text instead of the number.
			if (amount == 0)
			{
				m_SpeedupCostText.text = TextManager.Instance.GetText("speedup_cost-free");
			}
			else
			{
				m_SpeedupCostText.text = amount.ToString();
			}
		}
	}

	public override void SetDescription(string val)
	{
		// Does nothing while the popup is inactive. Otherwise it fills the description or the
		// speedup timer, whichever is active.
		if (!this.gameObject.activeInHierarchy)
		{
			return;
		}

		if (m_UnlockDescriptionText.gameObject.activeInHierarchy)
		{
			m_UnlockDescriptionText.text = val;
		}
		else if (m_SpeedupTimerText.gameObject.activeInHierarchy)
		{
			m_SpeedupTimerText.text = val;
		}
	}

	public override void CallDelegate()
	{
		OnButtonDown();
	}

	public override void DismissPopup()
	{
		PopUpController.Instance.DismissPopup();
	}
}

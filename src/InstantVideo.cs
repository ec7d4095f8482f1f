/*
 * Slides a video-ad promo into view when all four flags allow it and slides it back otherwise, as
 * one persistent instance kept across scene loads. The flags are changed through setters or static
 * wrappers, and each change calls Refresh, which acts only when visibility must flip. Show tweens
 * to an anchor offset from the start position, and the completion callback then starts the child
 * shine effects. PlayVideo hides the promo, blocks it from showing again and requests a video ad;
 * HandleShowResult rewards a successful view.
 */
using UnityEngine;
using MIVEFEN.MoPubLib;
using MoPubLib;

public class InstantVideo : MonoBehaviour
{
	/// <summary>
	/// Set by the first Awake; any later copy destroys itself, so the static wrappers reach only
	/// this one.
	/// </summary>
	public static InstantVideo instance;
	public float xMoveOffset;
	public float yMoveOffset;

	public bool shown = false;
	public bool isMoving = false;

	private GameObject targetAnchor;
	private Vector3 initPos;

	public bool canShow = false;
	public bool hasAd = false;
	public bool connectionAvailable = false;

	bool isVisible;
	bool inShop;

	public bool AllConditionsSatisfied
	{
		get
		{
			return canShow && hasAd && connectionAvailable && !inShop;
		}
	}


	void Awake()
	{
		if (instance)
		{
			Destroy(gameObject);
			return;
		}

		instance = this;
		DontDestroyOnLoad(gameObject);

		initPos = transform.localPosition;

		targetAnchor = new GameObject("TargetAnchor");
		targetAnchor.transform.parent = transform;
		// For example, a start of (0,-2,0) with offsets 0 and 3 gives a target of (0,1,0).
		targetAnchor.transform.localPosition = new Vector3(transform.localPosition.x + xMoveOffset, transform.localPosition.y + yMoveOffset, transform.localPosition.z);

		SetCanShow(true);

		connectionAvailable = AdManager.IsConnected();
	}

	public void ConnectionStateChanged(bool connectionAvailable)
	{
		this.connectionAvailable = connectionAvailable;
		Refresh();
	}

	public void SetCanShow(bool canShow)
	{
		this.canShow = canShow;
		Refresh();
	}

	public void SetHasAd(bool hasAd)
	{
		this.hasAd = hasAd;
		Refresh();
	}

	public void Refresh()
	{
		// The isVisible check keeps repeated Refresh calls from restarting a tween already under
		// way.
		if (AllConditionsSatisfied)
		{
			if (!isVisible)
			{
				Show();
			}
		}
		else
		{
			if (isVisible)
			{
				Hide(true);
			}
		}
	}

	public void Show()
	{
		isVisible = true;
		
		iTween.Stop(gameObject);
		
		// When the motion ends, iTween calls SetVisibleState by name with true; isMoving stays
		// true until then.
		iTween.MoveTo(gameObject, iTween.Hash("position", targetAnchor.transform.localPosition, "time", 1.0f, "easetype", iTween.EaseType.easeOutBack, "oncompletetarget", gameObject, "oncomplete", "SetVisibleState", "oncompleteparams", true));
		isMoving = true;

	}

	void SetVisibleState(bool state)
	{
		shown = state;
		isMoving = false;
		if (shown)
		{
			ShineAdColony[] sacs = GetComponentsInChildren<ShineAdColony>();
			for (int i = 0; i < sacs.Length; i++)
			{
				if (!sacs[i].started)
				{
					sacs[i].StartShining();
				}
			}
		}
	}

	public void Hide(bool instant)
	{
		iTween.Stop(gameObject);

		isVisible = false;

		if (!instant)
		{
			iTween.Stop(gameObject);

			iTween.MoveTo(gameObject, iTween.Hash("position", initPos, "time", 1.0f, "easetype", iTween.EaseType.easeInBack, "oncompletetarget", gameObject, "oncomplete", "SetVisibleState", "oncompleteparams", false));
			isMoving = true;
		}
		else
		{
			// No callback runs on this path, so shown and isMoving keep their previous values.
			gameObject.transform.localPosition = initPos;
		}


	}

	void PlayVideo()
	{						
		Hide (true);	
		// Refresh keeps the promo hidden until CanShowPromo(true) is called.
		SetCanShow(false);
		AdManager.Instance.PlayVideoAd();		
	}

	public static void CanShowPromo(bool canShow)
	{
		if (instance)
		{
			instance.SetCanShow(canShow);			
		}
	}

	public static void SetInShop(bool inShop)
	{
		if (instance)
		{
			instance.inShop = inShop;
			instance.Refresh();
		}
	}

	public static void HandleShowResult (bool result)
	{
		int rewardDelay = 3;
		if (result)
		{
			StoreManager.ForcePurchaseItem(StoreItemID.GoldPackFree, rewardDelay);
		}
		else
		{
			//Show Failed
		}
	}
}

/*
 * Slides an ad prompt panel on and off screen along x with iTween, reachable through the static
 * instance set in Awake. The panel should show only when showing is allowed, an ad is available
 * and the shop is closed. Each setter stores its flag and calls Refresh, which compares that
 * result with isVisible. PlayVideo snaps the panel back and asks AdColonyManager to play the ad.
 */
using UnityEngine;

public class AdColonyInstantVideo : MonoBehaviour {

	public static AdColonyInstantVideo instance;

    public float xMoveOffset;

	public bool shown = false;
	private bool isMoving = false;
	
	/// <summary>
	/// Holds only the on-screen position: initPos x plus xMoveOffset, y and z unchanged; initPos x
	/// 5 with offset -3 gives target x 2.
	/// </summary>
	private GameObject targetAnchor;
	private Vector3 initPos;

    public TextMesh rewardText;

	// state

	private bool canShow = false;
	private bool hasAd = false;
	private bool inShop = false;
	private bool isVisible = false;

	// implementation

	private void Awake () {
		AdColonyInstantVideo.instance = this;

		initPos = transform.localPosition;

		targetAnchor = new GameObject("TargetAnchor");
		targetAnchor.transform.localPosition = new Vector3(transform.localPosition.x + xMoveOffset,
			transform.localPosition.y,
			transform.localPosition.z);

		// Seeding hasAd here lets a later SetCanShow(true) show the panel without a separate
		// SetHasAd call.
		hasAd = AdColonyManager.CanShowAd();
	}

	public void SetCanShow(bool canShow){
		this.canShow = canShow;
		Refresh();
	}

    public void SetHasAd(bool hasAd)
    {
        this.hasAd = hasAd;
        Refresh();
    }

	public void SetInShop(bool inShop){
		this.inShop = inShop;
		Refresh();
	}

	/// <summary>
	/// Tweens start only when the wanted state differs from isVisible, so repeated calls with
	/// unchanged flags don't restart them.
	/// </summary>
	public void Refresh(){
        if (this.canShow && this.hasAd && !this.inShop)
        {
			if(!isVisible){
				Show();
			}
		}else{
			if(isVisible){
				Hide(true);
			}
		}
	}

	public void Show(){
		isVisible = true;
		iTween.Stop(gameObject);

		// slide into view
		iTween.MoveTo(gameObject, iTween.Hash(
			"position", targetAnchor.transform.localPosition,
			"time", 1f,
			"easetype", iTween.EaseType.easeOutBack,
			"oncompletetarget", gameObject,
			"oncomplete", "SetVisibleState",
			"oncompleteparams", true)
		);
		isMoving = true;
	}

    /// <summary>
    /// iTween invokes this by name through oncomplete, so renaming it silently breaks the callback;
    /// the started check skips shine effects already running.
    /// </summary>
    private void SetVisibleState(bool state)
    {
        this.shown = state;
        this.isMoving = false;
        if (this.shown)
        {
            ShineAdColony[] sac = GetComponentsInChildren<ShineAdColony>();
            for (int i = 0; i < sac.Length; i++)
            {
                if(!sac[i].started)
                    sac[i].StartShining();
            }
        }
    }
	
	public void Hide(bool instant){

		iTween.Stop(gameObject);
		isVisible = false;

		if (instant == false) {

			iTween.Stop(gameObject);

			iTween.MoveTo (gameObject, iTween.Hash (
                    "position", this.initPos,
                    "time", 1f,
                    "easetype", iTween.EaseType.easeInBack,
                    "oncompletetarget", this.gameObject,
				    "oncomplete", "SetVisibleState",
				    "oncompleteparams", false)
			);
			this.isMoving = true;

		} else {

			// set state right away
			this.gameObject.transform.localPosition = initPos;

		}

	}

	private void PlayVideo(){
		// Hiding first clears isVisible, so the Refresh inside SetCanShow(false) has nothing left
		// to hide.
		Hide(true);
        SetCanShow(false);
        AdColonyManager.ShowAd();
	}

	private void SetReward(){
	}
}

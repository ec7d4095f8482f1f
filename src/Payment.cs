using UnityEngine;
using System;

public class Payment : MonoBehaviour {

	private string packageName = "com.syrovel.mmpaymentstest.UnityPlugin";
	private static AndroidJavaClass androidJavaClass;
	public bool isInitiated = false; //used to determine if the payment system is ready to be used
	protected static Action onPurchaseOkAction; //this is called when a purchase is done
	protected static Action onFailAction; //when the purchase had something wrong, call it

	public static bool testPayments = false; //set this to true to simulate  payment, usefull for testing payment likes and UI and usability
	public static bool openTestWindow = false; //this will pop on a fake test window with confirm buton and cancel button. Use in conjunction with testPayments
	public enum Operators {none = 0, chinamobile = 1, unicom = 2, telecom = 3, tietong = 4}
	public static Operators usedOperator = Operators.none;
	public static int purchasedItem = -1; //this will hold the item requested from the method BuyItem


	/// <summary>
	/// The Java class must exist before InitPayments, which aborts while it is null. It is static,
	/// so all instances share it.
	/// </summary>
	void Start(){
		androidJavaClass = new AndroidJavaClass(packageName);
		InitPayments();
		DontDestroyOnLoad(gameObject);
	}
	
	public static void InitPayments(){
		if(androidJavaClass == null){
			Debug.LogError("[Payments] Init() : No android java class present! Aborting!");
			return;
		}
		
		Debug.Log("[Payments] : Will call Init on payments...");
		
		object[] parameter = {PaymentParams.chinaMobileAppCode, PaymentParams.chinaMobileAppKey};
		androidJavaClass.CallStatic("StartOfflinePayMM", parameter);
	}
	
	/// <summary>
	/// Any result code except 1105 marks payments ready. A non-numeric message makes int.Parse
	/// throw.
	/// </summary>
	private void LoginCallback(string message){
		Debug.Log("Unit login callback here! I was called! Message: " + message);
		if(int.Parse(message) != 1105){
			isInitiated = true;
			Debug.Log("Login init result: " + isInitiated);
		}
		else{
			Debug.Log("Login init result was 1105! : " + message);
		}
	}

	/// <summary>
	/// Item info is always looked up for CompanyType.chinaMobile. Callbacks are stored statically,
	/// so a second purchase made before the callback arrives replaces the first one's.
	/// </summary>
	public static void BuyItem(int productNumber, Action confirmAction, Action failAction){

		if(androidJavaClass == null && !testPayments){
			Debug.Log("Can't buy! No java class found! (testpayments: " + testPayments + ")");
			return;
		}
		Debug.Log("Payment : Buing item : " + productNumber);
		PayBillingInfo i = PaymentParams.GetItemInfo(productNumber.ToString(), CompanyType.chinaMobile);

		if(i != null){
			onPurchaseOkAction = confirmAction;
			onFailAction = failAction;
			purchasedItem = productNumber;
			
			if(testPayments){
				openTestWindow = true;
				Debug.Log (openTestWindow);
			}
			else{
				object[] parameter = {i.itemCode};
				androidJavaClass.CallStatic("BuyProduct", parameter);
			}
		}else{
			Debug.Log("Billing info is NULL!");
		}
			

	}
	
	private void BillingCallback(string message){
		
		Debug.Log("Unity buy callback here! I was called for billing of product nr: " + purchasedItem + ". Message: " + message);
		// Success needs "ok" in the message and a pending item. purchasedItem is reset after
		// either path, so a repeated callback takes the fail path.
		if(message.Contains("ok") && purchasedItem != -1){
			if(onPurchaseOkAction != null){
				onPurchaseOkAction.Invoke();
			}
		}
		else{
			Debug.Log("message is incorect!");
			if(onFailAction !=null){
				onFailAction.Invoke();
			}
		}
		purchasedItem = -1;
	}

	void OnGUI()
	{


		// This is the test window only. Confirm closes it just when a success action is set, and
		// neither button resets purchasedItem.
		if(openTestWindow){
			GUILayout.BeginArea(new Rect(Screen.width/2 - 150, 10, 300, 300));

			if(GUILayout.Button("Confirm\n.") && onPurchaseOkAction != null){
				onPurchaseOkAction();
				openTestWindow = false;
			}

			if(GUILayout.Button("cancel\n.")){
				if(onFailAction != null)
					onFailAction();
				openTestWindow = false;
			}
			GUILayout.EndArea();
		}
	}
}

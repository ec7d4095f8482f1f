/*
 * A fixed catalogue of purchasable items, keyed by item number as text. Each item has a price
 * string and one billing record per CompanyType. The static constructor fills the table once, and
 * GetItemInfo is the only read path. Payment.BuyItem calls it with the product number converted to
 * text and CompanyType.chinaMobile, then sends the returned itemCode to the Java side.
 */
using System.Collections.Generic;

public static class PaymentParams {

	/// <summary>
	/// Keys are "1" to "14" as exact strings, so "01" or " 1" find nothing.
	/// </summary>
	private static readonly Dictionary<string, PayObject> paymentOptions;
	/// <summary>
	/// Read into every chinaMobile entry when the static constructor runs. A later assignment
	/// changes what Payment.InitPayments sends, but not the stored entries.
	/// </summary>
	public static string chinaMobileAppCode = "YOUR_CHINA_MOBILE_APP_CODE";
	public static string chinaMobileAppKey = "YOUR_CHINA_MOBILE_APP_KEY";
	
	public static string chinaUnicomAppID = "YOUR_CHINA_UNICOM_APP_ID";

	/// <summary>
	/// Runs once, before the first use of any static member. Add throws on a duplicate key, which
	/// would abort type initialization and make every later use of PaymentParams fail.
	/// </summary>
	static PaymentParams(){

		paymentOptions = new Dictionary<string, PayObject>();

		// Each item's list holds two records. First is a chinaMobile record with the shared app
		// code and key, an item code and item key "0". Second is a Unicom record with the Unicom
		// app ID, app key "0", an item code and an item key.
		paymentOptions.Add ("1", new PayObject("10",  new List<PayBillingInfo> {
			new PayBillingInfo(CompanyType.chinaMobile, chinaMobileAppCode, chinaMobileAppKey, "30000881278701", "0"),
			new PayBillingInfo(CompanyType.Unicom, chinaUnicomAppID, "0", "906364425020141222120732693100001", "141222076718")
		}));
		
		paymentOptions.Add ("2", new PayObject("20", new List<PayBillingInfo> {
			new PayBillingInfo(CompanyType.chinaMobile, chinaMobileAppCode, chinaMobileAppKey, "30000881278702", "0"),
			new PayBillingInfo(CompanyType.Unicom, chinaUnicomAppID, "0", "906364425020141222120732693100002", "141222076707")
		}));
		
		paymentOptions.Add ("3", new PayObject("5", new List<PayBillingInfo> {
			new PayBillingInfo(CompanyType.chinaMobile, chinaMobileAppCode, chinaMobileAppKey, "30000881278703", "0"),
			new PayBillingInfo(CompanyType.Unicom, chinaUnicomAppID, "0", "906364425020141222120732693100003", "141222076708")
		}));
		
		paymentOptions.Add ("4", new PayObject("10", new List<PayBillingInfo> {
			new PayBillingInfo(CompanyType.chinaMobile, chinaMobileAppCode, chinaMobileAppKey, "30000881278704", "0"),
			new PayBillingInfo(CompanyType.Unicom, chinaUnicomAppID, "0", "906364425020141222120732693100004", "141222076709")
		}));
		
		paymentOptions.Add ("5", new PayObject("20", new List<PayBillingInfo> {
			new PayBillingInfo(CompanyType.chinaMobile, chinaMobileAppCode, chinaMobileAppKey, "30000881278705", "0"),
			new PayBillingInfo(CompanyType.Unicom, chinaUnicomAppID, "0", "906364425020141222120732693100005", "141222076710")
		}));
		
		paymentOptions.Add ("6", new PayObject("5", new List<PayBillingInfo> {
			new PayBillingInfo(CompanyType.chinaMobile, chinaMobileAppCode, chinaMobileAppKey, "30000881278706", "0"),
			new PayBillingInfo(CompanyType.Unicom, chinaUnicomAppID, "0", "906364425020141222120732693100006", "141222076711")
		}));
		
		paymentOptions.Add ("7", new PayObject("5", new List<PayBillingInfo> {
			new PayBillingInfo(CompanyType.chinaMobile, chinaMobileAppCode, chinaMobileAppKey, "30000881278707", "0"),
			new PayBillingInfo(CompanyType.Unicom, chinaUnicomAppID, "0", "906364425020141222120732693100007", "141222076712")
		}));
		
		paymentOptions.Add ("8", new PayObject("2", new List<PayBillingInfo> {
			new PayBillingInfo(CompanyType.chinaMobile, chinaMobileAppCode, chinaMobileAppKey, "30000881278708", "0"),
			new PayBillingInfo(CompanyType.Unicom, chinaUnicomAppID, "0", "906364425020141222120732693100008", "141222076713")
		}));
		
		paymentOptions.Add ("9", new PayObject("5", new List<PayBillingInfo> {
			new PayBillingInfo(CompanyType.chinaMobile, chinaMobileAppCode, chinaMobileAppKey, "30000881278709", "0"),
			new PayBillingInfo(CompanyType.Unicom, chinaUnicomAppID, "0", "906364425020141222120732693100009", "141222076714")
		}));
		
		paymentOptions.Add ("10", new PayObject("8", new List<PayBillingInfo> {
			new PayBillingInfo(CompanyType.chinaMobile, chinaMobileAppCode, chinaMobileAppKey, "30000881278710","0"),
			new PayBillingInfo(CompanyType.Unicom, chinaUnicomAppID, "0", "906364425020141222120732693100010", "141222076715")
		}));
		
		paymentOptions.Add ("11", new PayObject("10", new List<PayBillingInfo> {
			new PayBillingInfo(CompanyType.chinaMobile, chinaMobileAppCode, chinaMobileAppKey, "30000881278711", "0"),
			new PayBillingInfo(CompanyType.Unicom, chinaUnicomAppID, "0", "906364425020141222120732693100011", "141222076716")
		}));
		
		paymentOptions.Add ("12", new PayObject("12", new List<PayBillingInfo> {
			new PayBillingInfo(CompanyType.chinaMobile, chinaMobileAppCode, chinaMobileAppKey, "30000881278712", "0"),
			new PayBillingInfo(CompanyType.Unicom, chinaUnicomAppID, "0", "906364425020141222120732693100012", "141222076717")
		}));
		
		paymentOptions.Add ("13", new PayObject("18", new List<PayBillingInfo> {
			new PayBillingInfo(CompanyType.chinaMobile, chinaMobileAppCode, chinaMobileAppKey, "30000881278713", "0"),
			new PayBillingInfo(CompanyType.Unicom, chinaUnicomAppID, "0", "906364425020141222120732693100013", "141222076718")
		}));
		
		paymentOptions.Add ("14", new PayObject("25", new List<PayBillingInfo> {
			new PayBillingInfo(CompanyType.chinaMobile, chinaMobileAppCode, chinaMobileAppKey, "30000881278714", "0"),
			new PayBillingInfo(CompanyType.Unicom, chinaUnicomAppID, "0", "906364425020141222120732693100014", "141222076719")
		}));
	}


	/// <summary>
	/// Scans the item's list in order and returns the first record whose companyType equals
	/// company. For example, ("3", CompanyType.Unicom) returns entry "3"'s second record, and
	/// ("15", anything) returns null. A null id makes ContainsKey throw.
	/// </summary>
	public static PayBillingInfo GetItemInfo(string idOfItem, CompanyType company){
		if(paymentOptions.ContainsKey(idOfItem)){
			for(int i = 0; i<paymentOptions[idOfItem].payments.Count;i++){
				if(paymentOptions[idOfItem].payments[i].companyType == company){
					return paymentOptions[idOfItem].payments[i];
				}
			}
			// Here the item exists but holds no record for this company type.
			return null;
		}
		// Unknown id; Payment.BuyItem logs and stores nothing when it gets null.
		return null;
	}
}

/// <summary>
/// One catalogue entry. Its price is kept as text, and GetItemInfo does not read it.
/// </summary>
public class PayObject{
	public string price;
	public List<PayBillingInfo> payments; 

	public PayObject(string price, List<PayBillingInfo> payments){
		this.price = price;
		this.payments = payments;
	}
}

/// <summary>
/// One carrier's billing data for one item; Payment.BuyItem reads only itemCode.
/// </summary>
public class PayBillingInfo{
	public CompanyType companyType;
	public string appCode;
	public string appkey;
	public string itemCode;
	public string itemKey;

	public PayBillingInfo(CompanyType companyType, string appCode, string appkey, string itemCode, string itemKey){
		this.companyType = companyType;
		this.appCode = appCode;
		this.appkey = appkey;
		this.itemCode = itemCode;
		this.itemKey = itemKey;
	}
}

/*
 * Draws one button that calls Payment.InitPayments on each click.
 */
using UnityEngine;

public class ShopTest : MonoBehaviour {

	void OnGUI()
	{
		if(GUILayout.Button("    Init    \n\n   .")){
			Payment.InitPayments();
		}
	}
}

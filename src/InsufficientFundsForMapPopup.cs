/*
 * Popup whose shop action closes it, then opens the menu shop.
 */
using UnityEngine;

public class InsufficientFundsForMapPopup : Popup 
{
	private void ShopAction()
	{
        Close();
        MenuControl.instance.ShowShop();
	}
}

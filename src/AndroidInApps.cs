/*
 * Initialises Google Play billing through the Prime31 GoogleIAB plugin, subscribes to its purchase
 * and inventory events, and asks the store which of two products are owned. A successful purchase
 * and a successful inventory query write the same PlayerPrefs flags: NoAdsBuy becomes 1 for the
 * no-ads product, and TotalLevelsUnlocked becomes 5 for the level unlock. A failed purchase
 * triggers another inventory query, so ownership is re-read from the store.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Prime31;
public class AndroidInApps : MonoBehaviour {

/// <summary>
/// Assigned in Start, so this stays null until this component has started.
/// </summary>
public static AndroidInApps obj;
	// Use this for initialization
	void Start () {
		
		obj=this;
		string key = "YOUR_GOOGLE_PLAY_PUBLIC_KEY";
		GoogleIAB.init(key);
		
		// Listen to all important events
		GoogleIABManager.purchaseSucceededEvent += purchaseSucceededEvent;
		GoogleIABManager.purchaseFailedEvent += purchaseFailedEvent;
		GoogleIABManager.queryInventorySucceededEvent += queryInventorySucceededEvent;
		GoogleIABManager.queryInventoryFailedEvent += queryInventoryFailedEvent;
		
		String[] skus = new string[] {
	             "com.robot.shark.attack.games.free.noads", "com.robot.shark.attack.games.free.unlocklevels"};
	             GoogleIAB.queryInventory(skus);

	}

void purchaseSucceededEvent( GooglePurchase purchase )
{
	if(purchase.productId=="com.robot.shark.attack.games.free.noads")
	{
		PlayerPrefs.SetInt("NoAdsBuy",1);

	}
	
		if(purchase.productId=="com.robot.shark.attack.games.free.unlocklevels")
	{
		PlayerPrefs.SetInt("TotalLevelsUnlocked",5);
		
	}

	
}
// Event fired when a purchase fails
void purchaseFailedEvent( string error, int errorCode )
{
	String[] skus = new string[] {
	             "com.robot.shark.attack.games.free.noads", "com.robot.shark.attack.games.free.unlocklevels"};
	             GoogleIAB.queryInventory(skus);
}

	void queryInventoryFailedEvent( string error )
	{
	}
	
	
	void queryInventorySucceededEvent( List<GooglePurchase> purchases, List<GoogleSkuInfo> skus )
	{
		Debug.Log( string.Format( "queryInventorySucceededEvent. total purchases: {0}, total skus: {1}", purchases.Count, skus.Count ) );
		Prime31.Utils.logObject( purchases );
		Prime31.Utils.logObject( skus );
		// Each owned purchase re-applies its flag, so the unlocks come back from the store's
		// records even if PlayerPrefs were cleared; other product IDs are ignored.
		for(int i=0;i<purchases.Count;i++)
		{
			if(purchases[i].productId=="com.robot.shark.attack.games.free.noads")
			{
				PlayerPrefs.SetInt("NoAdsBuy",1);
				
			}
			
			if(purchases[i].productId=="com.robot.shark.attack.games.free.unlocklevels")
			{
				PlayerPrefs.SetInt("TotalLevelsUnlocked",5);
				
			}
		}
	}
	
	

}

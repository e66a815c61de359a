// Stand-in for the Google Play billing plug-in: no store; a purchase is refused as unpaid unless a test sets paid.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
namespace Prime31 {
public class GooglePurchase { public string productId; }
public class GoogleSkuInfo { public string productId; }
public static class GoogleIABManager {
	public static Action<GooglePurchase> purchaseSucceededEvent;
	public static Action<string, int> purchaseFailedEvent;
	public static Action<List<GooglePurchase>, List<GoogleSkuInfo>> queryInventorySucceededEvent;
	public static Action<string> queryInventoryFailedEvent;
}
public static class GoogleIAB {
	public static bool paid;
	static HashSet<string> owned = new HashSet<string>();
	/// <summary>
	/// Unlike the plug-in, which connects to Google Play billing with this key, this stub ignores
	/// the key and does nothing.
	/// </summary>
	public static void init(string key) {}
	public static void queryInventory(string[] skus) {
		GoogleIABManager.queryInventorySucceededEvent?.Invoke(
			skus.Where(owned.Contains).Select(sku => new GooglePurchase { productId = sku }).ToList(),
			skus.Select(sku => new GoogleSkuInfo { productId = sku }).ToList());
	}
	public static void purchaseProduct(string sku) {
		if (!paid) { Console.WriteLine("Purchase refused, unpaid: " + sku); GoogleIABManager.purchaseFailedEvent?.Invoke("unpaid", 1); return; }
		owned.Add(sku);
		GoogleIABManager.purchaseSucceededEvent?.Invoke(new GooglePurchase { productId = sku });
	}
}
public static class Utils {
	public static void logObject(object obj) { Console.WriteLine(JsonSerializer.Serialize(obj, new JsonSerializerOptions { IncludeFields = true })); }
}
}

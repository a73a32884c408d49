// Stand-in for the billing plug-in's Prime31.IAP (it can't be had here). The product query answers
// from catalog, which a caller fills: the products of the asked ids, or null while it holds none.
using System;
using System.Collections.Generic;

namespace Prime31
{
	public class IAP
	{
		public static List<IAPProduct> catalog = new List<IAPProduct>();

		public static void requestProductData(string[] iosProductIdentifiers, string[] androidSkus, Action<List<IAPProduct>> completionHandler)
		{
			if (catalog.Count == 0)
				completionHandler(null);
			else
				completionHandler(catalog.FindAll(p => Array.IndexOf(androidSkus, p.productId) >= 0));
		}
	}
}

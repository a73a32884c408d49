// Stand-in for the billing plug-in's Prime31.IAPProduct (it can't be had here): a store product.
namespace Prime31
{
	public class IAPProduct
	{
		public string productId;
		public string price;
		public string description;
		public string currencyCode;
	}
}

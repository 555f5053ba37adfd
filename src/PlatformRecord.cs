/*
 * Holds a project name and its products, and can build a copy limited to one distributor's
 * products.
 */
using System;
using System.Collections.Generic;

namespace IxreVio
{
	[Serializable]
	public class PlatformRecord
	{
		public string ProjectName;

		public ProductRecord[] ProductList;

		public bool RecordChanged;

		/// <summary>
		/// Deep-copies only products whose DistributorCode equals distributorCode by ordinal string
		/// comparison; with codes A, B, A and distributorCode A, ProductList gets two copies in
		/// source order. RecordChanged starts false.
		/// </summary>
		public PlatformRecord(PlatformRecord obj, string distributorCode)
		{
			ProjectName = obj.ProjectName;
			if (obj.ProductList != null)
			{
				List<ProductRecord> distributorProducts = new List<ProductRecord>();
				foreach (ProductRecord product in obj.ProductList)
				{
					if (product.DistributorCode == distributorCode)
					{
						distributorProducts.Add(product);
					}
				}
				ProductList = new ProductRecord[distributorProducts.Count];
				for (int i = 0; i < distributorProducts.Count; i++)
				{
					ProductList[i] = new ProductRecord(distributorProducts[i]);
				}
			}
			RecordChanged = false;
		}

		public PlatformRecord(string Name)
		{
			ProjectName = Name;
		}
	}
}

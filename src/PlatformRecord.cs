using System;
using System.Collections.Generic;

namespace IxreVio
{
	/// <summary>
	/// Platform made up of a project name and its products.
	/// </summary>
	[Serializable]
	public class PlatformRecord
	{
		public string ProjectName;

		public ProductRecord[] ProductList;

		public bool RecordChanged;

		/// <summary>
		/// Keeps only the products whose DistributorCode matches exactly and deep-copies them. With
		/// no match the result is an empty array, and a null source list leaves ProductList null.
		/// </summary>
		public PlatformRecord(PlatformRecord obj, string distributorCode)
		{
			List<ProductRecord> list = null;
			ProjectName = obj.ProjectName;
			if (obj.ProductList != null)
			{
				list = new List<ProductRecord>();
				ProductRecord[] productList = obj.ProductList;
				foreach (ProductRecord productRecord2 in productList)
				{
					if (productRecord2.DistributorCode == distributorCode)
					{
						list.Add(productRecord2);
					}
				}
				ProductList = new ProductRecord[list.Count];
				for (int j = 0; j < list.Count; j++)
				{
					ProductList[j] = new ProductRecord(list[j]);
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

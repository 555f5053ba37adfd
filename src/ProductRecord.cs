/*
 * Describes one product for a distributor: trips, parameter sets, model records, registered
 * parameter positions, an image and trip-text cultures. The copy constructor deep-copies these
 * through the element types' copy constructors and Utility.DeepCopyImage, so editing a copy leaves
 * the source unchanged. The exceptions are that CultureInfo objects are shared and the Trips array
 * is not copied at all.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;

namespace IxreVio
{
	[Serializable]
	public class ProductRecord
	{
		public string DistributorCode;

		public string ProductName;

		/// <summary>
		/// An array of trips kept apart from TripList; the copy constructor copies only TripList,
		/// so a copy's Trips is null.
		/// </summary>
		public TripRecord[] Trips;

		private List<TripRecord> tripList;

		public int ProductCode;

		private List<ParameterSet> parameterSets;

		private ModelRecord[] modelRecords;

		private bool sixWire;

		private List<RegisteredParameter> registeredParameters;

		private Image productImage;

		private List<CultureInfo> tripTextLanguageCultures;

		public List<TripRecord> TripList
		{
			get
			{
				return tripList;
			}
			set
			{
				tripList = value;
			}
		}

		public List<ParameterSet> ParameterSets
		{
			get
			{
				return parameterSets;
			}
			set
			{
				parameterSets = value;
			}
		}

		public ModelRecord[] ModelRecords
		{
			get
			{
				return modelRecords;
			}
			set
			{
				modelRecords = value;
			}
		}

		public bool SixWire
		{
			get
			{
				return sixWire;
			}
			set
			{
				sixWire = value;
			}
		}

		public List<RegisteredParameter> RegisteredParameters
		{
			get
			{
				return registeredParameters;
			}
			set
			{
				registeredParameters = value;
			}
		}

		public Image ProductImage
		{
			get
			{
				return productImage;
			}
			set
			{
				productImage = value;
			}
		}

		public List<CultureInfo> TripTextLanguageCultures
		{
			get
			{
				return tripTextLanguageCultures;
			}
			set
			{
				tripTextLanguageCultures = value;
			}
		}

		public ProductRecord(ProductRecord obj)
		{
			DistributorCode = obj.DistributorCode;
			ProductName = obj.ProductName;
			if (obj.TripList != null)
			{
				tripList = new List<TripRecord>();
				foreach (TripRecord trip in obj.TripList)
				{
					tripList.Add(new TripRecord(trip));
				}
			}
			ProductCode = obj.ProductCode;
			if (obj.ParameterSets != null)
			{
				ParameterSets = new List<ParameterSet>();
				foreach (ParameterSet parameterSet in obj.ParameterSets)
				{
					ParameterSets.Add(new ParameterSet(parameterSet));
				}
			}
			// Model records are copied per product, so this array and the arrays inside each
			// copied ParameterSet are separate objects.
			if (obj.ModelRecords != null)
			{
				modelRecords = new ModelRecord[obj.ModelRecords.Length];
				for (int i = 0; i < obj.ModelRecords.Length; i++)
				{
					modelRecords[i] = new ModelRecord(obj.ModelRecords[i]);
				}
			}
			SixWire = obj.SixWire;
			if (obj.RegisteredParameters != null)
			{
				RegisteredParameters = new List<RegisteredParameter>();
				foreach (RegisteredParameter registeredParameter in obj.RegisteredParameters)
				{
					RegisteredParameters.Add(new RegisteredParameter(registeredParameter));
				}
			}
			if (obj.ProductImage != null)
			{
				// The image is re-encoded into a new Image instead of sharing the reference, so
				// disposing the source's image does not affect the copy.
				ProductImage = Utility.DeepCopyImage(obj.ProductImage);
			}
			if (obj.TripTextLanguageCultures != null)
			{
				tripTextLanguageCultures = new List<CultureInfo>();
				foreach (CultureInfo tripTextLanguageCulture in obj.TripTextLanguageCultures)
				{
					tripTextLanguageCultures.Add(tripTextLanguageCulture);
				}
			}
		}

		/// <summary>
		/// Leaves every collection, the model array and the image null, and SixWire false.
		/// </summary>
		public ProductRecord(string DistCode, string ProdName, int productCode)
		{
			DistributorCode = DistCode;
			ProductName = ProdName;
			ProductCode = productCode;
		}
	}
}

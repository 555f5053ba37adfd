/*
 * Holds a trip's name, numeric code and an optional list of translated names.
 */
using System;
using System.Collections.Generic;

namespace IxreVio
{
	[Serializable]
	public class TripRecord
	{
		private string tripName;

		private List<string> tripNameTranslations;

		private int tripCode;

		public string TripName
		{
			get
			{
				return tripName;
			}
			set
			{
				tripName = value;
			}
		}

		public List<string> TripNameTranslations
		{
			get
			{
				return tripNameTranslations;
			}
			set
			{
				tripNameTranslations = value;
			}
		}

		public int TripCode
		{
			get
			{
				return tripCode;
			}
			set
			{
				tripCode = value;
			}
		}

		/// <summary>
		/// The List constructor copies the translations into a new list, so adding or removing
		/// entries in the copy leaves the source list unchanged; a null list stays null.
		/// </summary>
		public TripRecord(TripRecord obj)
		{
			TripName = obj.TripName;
			TripCode = obj.TripCode;
			if (obj.TripNameTranslations != null)
			{
				tripNameTranslations = new List<string>(obj.TripNameTranslations);
			}
		}

		/// <summary>
		/// Leaves TripNameTranslations null.
		/// </summary>
		public TripRecord(string name, int code)
		{
			tripName = name;
			tripCode = code;
		}
	}
}

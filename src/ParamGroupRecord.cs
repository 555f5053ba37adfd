/*
 * Represents a named group of parameters with its translated names, FLC index list and a reference
 * to the owning model records. The three constructors serve different uses: wrapping a parent's
 * model array, starting a fresh group whose translation list begins with its own name, and copying
 * another group.
 */
using System;
using System.Collections.Generic;

namespace IxreVio
{
	[Serializable]
	public class ParamGroupRecord
	{
		private List<string> groupNameTranslations;

		private string paramSetVersionStr;

		public string PlatformName;

		public string GroupName;

		public string GroupNumber;

		public string ProductName;

		public ParameterRecord[] ParameterList;

		private List<int> flcIndexList;

		public bool ContainsFLC;

		public ModelRecord[] ModelRecordPtr;

		public bool ModelRecordsUpdated;

		public bool BasicMenu;

		public List<string> GroupNameTranslations
		{
			get
			{
				return groupNameTranslations;
			}
			set
			{
				groupNameTranslations = value;
			}
		}

		public string ParamSetVersionStr
		{
			get
			{
				return paramSetVersionStr;
			}
			set
			{
				paramSetVersionStr = value;
			}
		}

		public List<int> FLCIndexList
		{
			get
			{
				return flcIndexList;
			}
			set
			{
				flcIndexList = value;
			}
		}

		/// <summary>
		/// Keeps the caller's array itself, not a copy, so later changes to those ModelRecords are
		/// seen through ModelRecordPtr.
		/// </summary>
		public ParamGroupRecord(ModelRecord[] ParentModelRecords)
		{
			ModelRecordPtr = ParentModelRecords;
			ModelRecordsUpdated = false;
		}

		/// <summary>
		/// A new group gets a one-entry translation list with the group name at index 0.
		/// </summary>
		public ParamGroupRecord(string ParamGroupName, string pParamSetVersion)
		{
			GroupName = ParamGroupName;
			groupNameTranslations = new List<string>();
			groupNameTranslations.Add(ParamGroupName);
			ParamSetVersionStr = pParamSetVersion;
			ModelRecordsUpdated = false;
		}

		/// <summary>
		/// Deep-copies parameters, FLC indexes and translations into new collections;
		/// ModelRecordPtr is not copied and stays null, and ModelRecordsUpdated is reset to false.
		/// </summary>
		public ParamGroupRecord(ParamGroupRecord obj)
		{
			PlatformName = obj.PlatformName;
			GroupName = obj.GroupName;
			GroupNumber = obj.GroupNumber;
			ProductName = obj.ProductName;
			ContainsFLC = obj.ContainsFLC;
			BasicMenu = obj.BasicMenu;
			ParamSetVersionStr = obj.ParamSetVersionStr;
			// Starting from an empty array gives the copy a non-null ParameterList even when the
			// source's is null; the array then grows by one for each source parameter.
			ParameterList = new ParameterRecord[0];
			if (obj.ParameterList != null)
			{
				foreach (ParameterRecord parameter in obj.ParameterList)
				{
					Array.Resize(ref ParameterList, ParameterList.Length + 1);
					ParameterList[ParameterList.Length - 1] = new ParameterRecord(parameter);
				}
			}
			if (obj.FLCIndexList != null)
			{
				flcIndexList = new List<int>();
				foreach (int item in obj.FLCIndexList)
				{
					flcIndexList.Add(item);
				}
			}
			if (obj.GroupNameTranslations != null)
			{
				groupNameTranslations = new List<string>();
				foreach (string groupNameTranslation in obj.GroupNameTranslations)
				{
					groupNameTranslations.Add(groupNameTranslation);
				}
			}
			ModelRecordsUpdated = false;
		}
	}
}

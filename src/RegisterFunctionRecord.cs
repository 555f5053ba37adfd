/*
 * Stores a function's name, start bit number, bit count, units code, minimum and maximum values,
 * read-only flag and an optional list of option strings. Nothing here checks these values against
 * each other, so MinValue is not kept at or below MaxValue and the bits are not checked against
 * any register size.
 */
using System;
using System.Collections.Generic;

namespace IxreVio
{
	[Serializable]
	public class RegisterFunctionRecord
	{
		private bool readOnly;

		private string functionName;

		private int registerBitCount;

		private int units;

		private int startBitNumber;

		private int minValue;

		private int maxValue;

		private List<string> optionList;

		public bool ReadOnly
		{
			get
			{
				return readOnly;
			}
			set
			{
				readOnly = value;
			}
		}

		public string FunctionName
		{
			get
			{
				return functionName;
			}
			set
			{
				functionName = value;
			}
		}

		public int RegisterBitCount
		{
			get
			{
				return registerBitCount;
			}
			set
			{
				registerBitCount = value;
			}
		}

		public int Units
		{
			get
			{
				return units;
			}
			set
			{
				units = value;
			}
		}

		public int StartBitNumber
		{
			get
			{
				return startBitNumber;
			}
			set
			{
				startBitNumber = value;
			}
		}

		public int MinValue
		{
			get
			{
				return minValue;
			}
			set
			{
				minValue = value;
			}
		}

		public int MaxValue
		{
			get
			{
				return maxValue;
			}
			set
			{
				maxValue = value;
			}
		}

		public List<string> OptionList
		{
			get
			{
				return optionList;
			}
			set
			{
				optionList = value;
			}
		}

		/// <summary>
		/// Copies every scalar field and gives the copy a new OptionList holding the same strings;
		/// because strings are immutable, the two lists stay independent, and a null source list
		/// stays null.
		/// </summary>
		public RegisterFunctionRecord(RegisterFunctionRecord obj)
		{
			functionName = obj.FunctionName;
			registerBitCount = obj.RegisterBitCount;
			units = obj.Units;
			startBitNumber = obj.StartBitNumber;
			minValue = obj.MinValue;
			maxValue = obj.MaxValue;
			readOnly = obj.ReadOnly;
			if (obj.OptionList != null)
			{
				optionList = new List<string>();
				foreach (string option in obj.OptionList)
				{
					optionList.Add(option);
				}
			}
		}

		public RegisterFunctionRecord()
		{
		}
	}
}

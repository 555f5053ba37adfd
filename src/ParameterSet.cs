/*
 * Groups a named set of parameter groups with its model records, language cultures, serial
 * protocol and version data for one product type code. The copy constructor builds new group,
 * model and protocol objects through their own copy constructors, so a copied set can be edited
 * without touching the source's groups or models. The copied culture list is a new list but holds
 * the same CultureInfo objects.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace IxreVio
{
	[Serializable]
	public class ParameterSet
	{
		private string name;

		private ParamGroupRecord[] parameterGroups;

		private bool primaryParamSet;

		private int prodTypeCode;

		private List<CultureInfo> languageCultures;

		private string versionNumberStr;

		/// <summary>
		/// Public field that also backs the ModelRecords property, so both names reach the same
		/// array.
		/// </summary>
		public ModelRecord[] modelRecords;

		private SerialProtocolRecord serialProtocol;

		private int spreadsheetVersion;

		private DateTime dateTime;

		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}

		public ParamGroupRecord[] ParameterGroups
		{
			get
			{
				return parameterGroups;
			}
			set
			{
				parameterGroups = value;
			}
		}

		public bool PrimaryParamSet
		{
			get
			{
				return primaryParamSet;
			}
			set
			{
				primaryParamSet = value;
			}
		}

		public int ProductTypeCode
		{
			get
			{
				return prodTypeCode;
			}
			set
			{
				prodTypeCode = value;
			}
		}

		public List<CultureInfo> LanguageCultures
		{
			get
			{
				return languageCultures;
			}
			set
			{
				languageCultures = value;
			}
		}

		public string VersionNumberStr
		{
			get
			{
				return versionNumberStr;
			}
			set
			{
				versionNumberStr = value;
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

		public SerialProtocolRecord SerialProtocol
		{
			get
			{
				return serialProtocol;
			}
			set
			{
				serialProtocol = value;
			}
		}

		public int SpreadsheetVersion
		{
			get
			{
				return spreadsheetVersion;
			}
			set
			{
				spreadsheetVersion = value;
			}
		}

		public DateTime ImportDateTime
		{
			get
			{
				return dateTime;
			}
			set
			{
				dateTime = value;
			}
		}

		/// <summary>
		/// ImportDateTime is not copied and stays at DateTime's default, and any collection or
		/// protocol that is null in the source stays null in the copy.
		/// </summary>
		public ParameterSet(ParameterSet obj)
		{
			name = obj.Name;
			primaryParamSet = obj.PrimaryParamSet;
			prodTypeCode = obj.ProductTypeCode;
			versionNumberStr = obj.VersionNumberStr;
			spreadsheetVersion = obj.SpreadsheetVersion;
			if (obj.ParameterGroups != null)
			{
				parameterGroups = new ParamGroupRecord[obj.ParameterGroups.Length];
				for (int i = 0; i < parameterGroups.Length; i++)
				{
					parameterGroups[i] = new ParamGroupRecord(obj.ParameterGroups[i]);
				}
			}
			if (obj.ModelRecords != null)
			{
				modelRecords = new ModelRecord[obj.ModelRecords.Length];
				for (int j = 0; j < modelRecords.Length; j++)
				{
					modelRecords[j] = new ModelRecord(obj.ModelRecords[j]);
				}
			}
			if (obj.LanguageCultures != null)
			{
				languageCultures = new List<CultureInfo>();
				foreach (CultureInfo languageCulture in obj.LanguageCultures)
				{
					languageCultures.Add(languageCulture);
				}
			}
			// The new SerialProtocolRecord has its own register list, but that list holds the same
			// ProtocolRegisterRecord objects as the source.
			if (obj.SerialProtocol != null)
			{
				serialProtocol = new SerialProtocolRecord(obj.SerialProtocol);
			}
		}

		/// <summary>
		/// A new set always starts as non-primary, with groups, models and cultures null until
		/// assigned.
		/// </summary>
		public ParameterSet(string paramSetName, int productCode)
		{
			name = paramSetName;
			primaryParamSet = false;
			prodTypeCode = productCode;
		}

		public ParameterSet()
		{
		}
	}
}

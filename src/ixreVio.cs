/*
 * Root container for the stored data: distributors and platforms in untyped ArrayLists whose
 * elements must be cast when read, registered parameter names, a language list, one
 * DistributorRecord, a database version and a flag recording an Excel database write.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IxreVio
{
	[Serializable]
	public class ixreVio
	{
		public ArrayList Distributors;

		public ArrayList Platforms;

		public List<ParameterTextRecord> RegisteredParamNames;

		public Version databaseVersion;

		public DistributorRecord Distributor;

		private List<LanguageRecord> languageList;

		private bool excelDBWritten;

		public List<LanguageRecord> LanguageList
		{
			get
			{
				return languageList;
			}
			set
			{
				languageList = value;
			}
		}

		public bool ExcelDBWritten
		{
			get
			{
				return excelDBWritten;
			}
			set
			{
				excelDBWritten = value;
			}
		}
	}
}

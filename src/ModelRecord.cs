/*
 * Describes one model with its FLC default and limits, multiplier and decimal places; the copy
 * constructor duplicates every field, while the name constructor sets only ModelName and leaves
 * the numbers at zero.
 */
using System;

namespace IxreVio
{
	[Serializable]
	public class ModelRecord
	{
		public string ModelName;

		public int ModelNumber;

		public int DefaultFLC;

		public int MinFLC;

		public int MaxFLC;

		public double Multiplier;

		public int DecimalPlaces;

		public ModelRecord(ModelRecord obj)
		{
			ModelName = obj.ModelName;
			DefaultFLC = obj.DefaultFLC;
			MinFLC = obj.MinFLC;
			MaxFLC = obj.MaxFLC;
			Multiplier = obj.Multiplier;
			DecimalPlaces = obj.DecimalPlaces;
			ModelNumber = obj.ModelNumber;
		}

		public ModelRecord(string Name)
		{
			ModelName = Name;
		}
	}
}

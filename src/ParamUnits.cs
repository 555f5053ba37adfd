namespace IxreVio
{
	/// <summary>
	/// Unit codes used by ParameterRecord.Units. Each constant is the index of its label in
	/// UnitText, so adding a unit means extending both.
	/// </summary>
	public class ParamUnits
	{
		public const int DIMENSIONLESS = 0;

		public const int PERCENTAGE = 1;

		public const int PERCENTAGE_FLC = 2;

		public const int PERCENTAGE_TEMP = 3;

		public const int YEAR = 4;

		public const int MONTH_DAY = 5;

		public const int HOURS_MINS = 6;

		public const int SECONDS = 7;

		public const int AMPS = 8;

		public const int VOLTS = 9;

		public const int DEGREES_C = 10;

		public const int BITS = 11;

		public const int MINUTES = 12;

		public const int MINS_SECONDS = 13;

		public const int MILLISECONDS = 14;

		public const int OPTION_TEXT = 15;

		public const int WATTS = 16;

		public const int DEGREES = 17;

		public static string[] UnitText;

		static ParamUnits()
		{
			// Size 18 covers codes 0 to 17; a higher code would throw.
			UnitText = new string[18];
			UnitText[0] = "Dimensionless";
			UnitText[1] = "%";
			UnitText[2] = "% FLC";
			UnitText[3] = "% Temp";
			UnitText[4] = "Year";
			UnitText[5] = "Month:Day";
			UnitText[6] = "Hours:Mins";
			UnitText[7] = "Seconds";
			UnitText[8] = "Amps";
			UnitText[9] = "Volts";
			UnitText[10] = "Degrees C";
			UnitText[11] = "Bits";
			UnitText[12] = "Minutes";
			UnitText[13] = "Minutes:Seconds";
			UnitText[14] = "Milliseconds";
			UnitText[15] = "Option List";
			UnitText[16] = "Watts";
			UnitText[17] = "Degrees";
		}
	}
}

/*
 * Defines integer unit codes and a table of display labels, where each constant is also the index
 * of its own label in UnitText, filled once by the static constructor.
 */
namespace IxreVio
{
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
			// Size 18 covers codes 0 to 17, so a code beyond DEGREES needs a larger array or its
			// assignment throws IndexOutOfRangeException. For example, UnitText[PERCENTAGE_FLC] is
			// UnitText[2], which gives "% FLC".
			UnitText = new string[18];
			UnitText[DIMENSIONLESS] = "Dimensionless";
			UnitText[PERCENTAGE] = "%";
			UnitText[PERCENTAGE_FLC] = "% FLC";
			UnitText[PERCENTAGE_TEMP] = "% Temp";
			UnitText[YEAR] = "Year";
			UnitText[MONTH_DAY] = "Month:Day";
			UnitText[HOURS_MINS] = "Hours:Mins";
			UnitText[SECONDS] = "Seconds";
			UnitText[AMPS] = "Amps";
			UnitText[VOLTS] = "Volts";
			UnitText[DEGREES_C] = "Degrees C";
			UnitText[BITS] = "Bits";
			UnitText[MINUTES] = "Minutes";
			UnitText[MINS_SECONDS] = "Minutes:Seconds";
			UnitText[MILLISECONDS] = "Milliseconds";
			UnitText[OPTION_TEXT] = "Option List";
			UnitText[WATTS] = "Watts";
			UnitText[DEGREES] = "Degrees";
		}
	}
}

/*
 * Mutable static defaults; runtime serialization skips static fields despite Serializable.
 */
using System;

namespace IxreVio
{
	[Serializable]
	public class SimStarterDefaults
	{
		public static int StartTime = 10;

		public static int StopTime = 10;

		public static int CurrentLimit = 350;

		public static int RestartDelay = 10;
	}
}

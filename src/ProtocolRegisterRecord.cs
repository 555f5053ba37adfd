/*
 * Describes a register by name and byte size, together with the list of functions recorded for it.
 */
using System;
using System.Collections.Generic;

namespace IxreVio
{
	[Serializable]
	public class ProtocolRegisterRecord
	{
		private string registerName;

		private int registerByteSize;

		private List<RegisterFunctionRecord> registerFunctions;

		public string RegisterName
		{
			get
			{
				return registerName;
			}
			set
			{
				registerName = value;
			}
		}

		public int RegisterByteSize
		{
			get
			{
				return registerByteSize;
			}
			set
			{
				registerByteSize = value;
			}
		}

		public List<RegisterFunctionRecord> RegisterFunctions
		{
			get
			{
				return registerFunctions;
			}
			set
			{
				registerFunctions = value;
			}
		}

		/// <summary>
		/// Makes a new RegisterFunctions list but adds the same RegisterFunctionRecord objects, so
		/// editing a function through the copy also changes it in the source; a null source list
		/// stays null.
		/// </summary>
		public ProtocolRegisterRecord(ProtocolRegisterRecord obj)
		{
			registerName = obj.RegisterName;
			registerByteSize = obj.RegisterByteSize;
			if (obj.RegisterFunctions != null)
			{
				registerFunctions = new List<RegisterFunctionRecord>();
				foreach (RegisterFunctionRecord registerFunction in obj.RegisterFunctions)
				{
					registerFunctions.Add(registerFunction);
				}
			}
		}

		public ProtocolRegisterRecord()
		{
		}
	}
}

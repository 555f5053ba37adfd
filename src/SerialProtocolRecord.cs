/*
 * Names a serial protocol and its revision and lists its registers; ParameterSet's copy
 * constructor calls this class's copy constructor.
 */
using System;
using System.Collections.Generic;

namespace IxreVio
{
	[Serializable]
	public class SerialProtocolRecord
	{
		private string protocolName;

		private int protocolRevision;

		private List<ProtocolRegisterRecord> registers;

		public string ProtocolName
		{
			get
			{
				return protocolName;
			}
			set
			{
				protocolName = value;
			}
		}

		public int ProtocolRevision
		{
			get
			{
				return protocolRevision;
			}
			set
			{
				protocolRevision = value;
			}
		}

		public List<ProtocolRegisterRecord> Registers
		{
			get
			{
				return registers;
			}
			set
			{
				registers = value;
			}
		}

		/// <summary>
		/// Builds a new Registers list holding the same ProtocolRegisterRecord objects, so editing
		/// a register through the copy shows in the source and only adding or removing registers
		/// stays separate.
		/// </summary>
		public SerialProtocolRecord(SerialProtocolRecord obj)
		{
			protocolName = obj.ProtocolName;
			protocolRevision = obj.ProtocolRevision;
			if (obj.Registers != null)
			{
				registers = new List<ProtocolRegisterRecord>();
				foreach (ProtocolRegisterRecord register in obj.Registers)
				{
					registers.Add(register);
				}
			}
		}

		public SerialProtocolRecord()
		{
		}
	}
}

/*
 * Records where a parameter identified by ParameterID sits, as a group index and a parameter
 * index. Nothing here checks those indexes against any group or parameter array, and the
 * parameterless constructor leaves both at zero.
 */
using System;

namespace IxreVio
{
	[Serializable]
	public class RegisteredParameter
	{
		private RegisteredParameterID parameterID;

		private int groupIndex;

		private int parameterIndex;

		public RegisteredParameterID ParameterID
		{
			get
			{
				return parameterID;
			}
			set
			{
				parameterID = value;
			}
		}

		public int GroupIndex
		{
			get
			{
				return groupIndex;
			}
			set
			{
				groupIndex = value;
			}
		}

		public int ParameterIndex
		{
			get
			{
				return parameterIndex;
			}
			set
			{
				parameterIndex = value;
			}
		}

		public RegisteredParameter(RegisteredParameter obj)
		{
			ParameterID = obj.ParameterID;
			GroupIndex = obj.GroupIndex;
			ParameterIndex = obj.ParameterIndex;
		}

		public RegisteredParameter()
		{
		}
	}
}

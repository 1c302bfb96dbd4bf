/*
 * Serializable exception type that carries no message or data of its own.
 */
using System;
using System.Runtime.Serialization;
namespace CrtImplementationDetails
{
	[Serializable]
	internal class OpenMPWithMultipleAppdomainsException : Exception
	{
		public OpenMPWithMultipleAppdomainsException()
		{
		}

		/// <summary>
		/// Lets the exception be rebuilt from serialized data.
		/// </summary>
		protected OpenMPWithMultipleAppdomainsException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
